/*
 * Fills the result panel from the final Player score on Main Camera with a description line, a
 * picture chosen by sprite name and the score text. ContinueBtn calls all three methods once ten
 * rounds are done.
 */
using UnityEngine;

public class ResultPanel : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void UpdateDescription()
	{
		string Content = string.Empty;
		// Level is the score divided by ten and truncated, e.g. 47.5 gives 4. With both levels
		// capped at 10, ten rounds give at most 100 points, so 0..10 covers every reachable score;
		// any other value leaves the text empty.
		int Level = (int) (GameObject.Find("Main Camera").GetComponent<Player>().Score * 0.1);

		switch(Level)
		{
		case 0: Content = "动态视觉等级0： 你已经完全瞎了。。。";break;
        case 1: Content = "动态视觉等级1： 你该去看医生了。。。";break;
        case 2: Content = "动态视觉等级2： 你该去看医生了。。。";break;
        case 3: Content = "动态视觉等级3： 你不适合玩球类运动。。。";break;
        case 4: Content = "动态视觉等级4： 你不适合玩球类运动。。。";break;
        case 5: Content = "动态视觉等级5： 你的动态视觉在正常范围内";break;
        case 6: Content = "动态视觉等级6： 你的动态视觉在正常范围内";break;
        case 7: Content = "动态视觉等级7： 如果你舌头好用的话，足可以这样抓飞虫了";break;
        case 8: Content = "动态视觉等级8： 如果你舌头好用的话，足可以这样抓飞虫了";break;
        case 9: Content = "动态视觉等级9： 要么是超人透视眼，要么是镭射激光眼";break;
        case 10: Content = "动态视觉等级10： 要么是超人透视眼，要么是镭射激光眼";
        	break;
		default: break;
		}

		transform.FindChild("ResultDescription").GetComponent<UILabel>().text = Content;
	}

	public void UpdateResultImg()
	{
		int Level = (int) (GameObject.Find("Main Camera").GetComponent<Player>().Score * 0.1);
		int imgNo = 1;

		// Levels pair onto six images: level 0 alone gives 1, 1-2 give 2, and so on up to 9-10
		// giving 6. Any other level keeps the starting value of 1.
		switch(Level)
		{
		case 0: imgNo = 1;break;
		case 1: imgNo = 2;break;
		case 2: imgNo = 2;break;
		case 3: imgNo = 3;break;
		case 4: imgNo = 3;break;
		case 5: imgNo = 4;break;
		case 6: imgNo = 4;break;
		case 7: imgNo = 5;break;
		case 8: imgNo = 5;break;
		case 9: imgNo = 6;break;
		case 10: imgNo = 6;break;
		default: break;
		}

		// The sprite is looked up by the number as text, so the atlas must hold sprites named "1"
		// to "6".
		transform.FindChild("ResultImg").GetComponent<UISprite>().spriteName = imgNo.ToString();
	}

	public void UpdateFinalScore()
	{
		transform.FindChild("ResultScore").GetComponent<UILabel>().text = "总得分: " + GameObject.Find("Main Camera").GetComponent<Player>().Score.ToString();
	}
}
