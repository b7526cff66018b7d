/*
 * Shows and hides the "Score" child together with the Admob banner, and reports each answer.
 * showAnswer opens the panel, shows the runners, enables either the correct or the wrong label,
 * then calls updateScoreTip. That call advances Player's round and score and writes them into
 * ScoreLabel. Start hides the panel at launch.
 */
using UnityEngine;

public class ScorePanel : MonoBehaviour {
	public GameObject correctLabel;		//正确
	public GameObject wrongLabel;		//错误
	public GameObject scoreLabel;		//分数统计


	// Use this for initialization
	void Start () {
		hideScorePanel ();
	}
	
	// Update is called once per frame
	void Update () {
	}

	public void hideScorePanel( ){
		transform.FindChild ("Score").gameObject.SetActive (false);
		GameObject.Find ("Main Camera").GetComponent<Admob>().hideAdBanner();
		}

	public void showScorePanel(){
		transform.FindChild ("Score").gameObject.SetActive (true);
		GameObject.Find("BtnNext").GetComponent<UITweener>().enabled=true;
		GameObject.Find("BtnDifficulty").GetComponent<UITweener>().enabled=true;
		GameObject.Find ("Main Camera").GetComponent<Admob>().showAdBanner();
	}

	public void showAnswer(bool result){
		print ("Panel");
		showScorePanel ();
		GameObject.Find("Main Camera").GetComponent<RunnerCtl>().showRunner();
		if (result) {
						correctLabel.GetComponent<UILabel> ().enabled = true;
						wrongLabel.GetComponent<UILabel> ().enabled = false;
						updateScoreTip (true);
				} else {
						correctLabel.GetComponent<UILabel> ().enabled = false;
						wrongLabel.GetComponent<UILabel> ().enabled = true;
						updateScoreTip (false);
				}

		//最后一次显示换掉文字
		if (GameObject.Find ("Main Camera").GetComponent<Player> ().Round >= 10) {
						// Round was already advanced by updateScoreTip above, so the tenth answer
						// switches the button to the final-results text.
						GameObject.Find ("BtnNext").transform.FindChild ("BtnNextLabel 1").GetComponent<UILabel> ().text = "查看测试总结果";
				} else {
						GameObject.Find ("BtnNext").transform.FindChild ("BtnNextLabel 1").GetComponent<UILabel> ().text = "开始下一题";
				}



	}

	public void updateScoreTip(bool result){
		// Round and score are updated before the label is built, so it counts this answer; after
		// the third question it reads 3/10.
		GameObject.Find ("Main Camera").GetComponent<Player> ().updateRound ();
		GameObject.Find ("Main Camera").GetComponent<Player> ().updateScore (result);
		transform.FindChild ("Score").FindChild ("ScoreLabel").GetComponent<UILabel> ().text = "题目数: "+GameObject.Find ("Main Camera").GetComponent<Player> ().Round+"/10\n总得分: "+GameObject.Find ("Main Camera").GetComponent<Player> ().Score;

	}
}
