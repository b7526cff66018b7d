/*
 * Moves three runner sprites across the screen for a timed run, each showing the quiz answer or a
 * distractor image. Run assigns sprites, resets the runners to their start positions and sets
 * runCue, so Update steps them toward their end positions each frame until waitAndStop clears
 * runCue after a delay chosen by speed level. Speed level and quiz data come from the Player and
 * MainQuiz components on "Main Camera".
 */
using UnityEngine;
using System.Collections;

public class RunnerCtl : MonoBehaviour {
	public GameObject runner1;			//选手1
	public GameObject runner2;			//选手2
	public GameObject runner3;			//选手3


	
	public float step;
	/// <summary>
	/// runner1-3的起始位置
	/// </summary>
	public Vector3 runner1StartPositon;
	public Vector3 runner2StartPositon;
	public Vector3 runner3StartPositon;
	/// <summary>
	/// runner1-3的终止位置
	/// </summary>
	public Vector3 runner1EndPositon;
	public Vector3 runner2EndPPositon;
	public Vector3 runner3EndPPositon;

	/// <summary>
	/// Gates movement in Update; it is true only from Run until the waitAndStop delay ends.
	/// </summary>
	private bool runCue;

	// Use this for initialization
	void Start () {
		// Overwrites any positions set in the Inspector; each runner ends one slot to the left,
		// about 426 units away.
		runCue=false;
		runner1StartPositon=new Vector3 (-214,0,0);
		runner2StartPositon = new Vector3 (214, 0, 0);
		runner3StartPositon = new Vector3 (640, 0, 0);
		runner1EndPositon = new Vector3 (-640, 0, 0);
		runner2EndPPositon = new Vector3 (-214, 0, 0);
		runner3EndPPositon = new Vector3 (214, 0, 0);
	}
	
	// Update is called once per frame
	void Update () {
		if(runCue){
			// Speed is 80 units per second per level, so at level 3 and 60 fps step is 3 × (1/60)
			// × 80 = 4 units per frame. MoveTowards stops at the target, so a runner that arrives
			// stays put.
			step=GameObject.Find("Main Camera").GetComponent<Player>().SpeedLevel*Time.deltaTime*80;  // delta-time保证了跟帧率无关
			runner1.transform.localPosition=Vector3.MoveTowards(runner1.transform.localPosition, runner1EndPositon, step);
			runner2.transform.localPosition=Vector3.MoveTowards(runner2.transform.localPosition, runner2EndPPositon, step);
			runner3.transform.localPosition=Vector3.MoveTowards(runner3.transform.localPosition, runner3EndPPositon, step);
		}
	}

	/// <summary>
	/// Sprites and start positions are set before runCue, so the first moving frame starts from the
	/// start layout.
	/// </summary>
	public void Run(){
		chooseRunner ();   //初始化
		runner1.transform.localPosition=runner1StartPositon;
		runner2.transform.localPosition = runner2StartPositon;
		runner3.transform.localPosition = runner3StartPositon;
		runCue = true;
		//当运动时间到了，停止运动
		StartCoroutine (waitAndStop());
	}

	/// <summary>
	/// 随机的设置那个Runner上面显示一张Quiz中的答案图片，剩下的两张为干扰图
	/// </summary>
	public void chooseRunner(){
				// The other two runners get quizJammer1 and quizJammer2 in runner order. Any value
				// outside 1 to 3 leaves every sprite name unchanged.
				switch (GameObject.Find ("Main Camera").GetComponent<MainQuiz> ().quizAnwserBtn) {
				case 1:
						runner1.GetComponent<UISprite> ().spriteName = GameObject.Find ("Main Camera").GetComponent<MainQuiz> ().quizAnswer.ToString ();
						runner2.GetComponent<UISprite> ().spriteName = GameObject.Find ("Main Camera").GetComponent<MainQuiz> ().quizJammer1.ToString ();
						runner3.GetComponent<UISprite> ().spriteName = GameObject.Find ("Main Camera").GetComponent<MainQuiz> ().quizJammer2.ToString ();
						break;
				case 2:
						runner2.GetComponent<UISprite> ().spriteName = GameObject.Find ("Main Camera").GetComponent<MainQuiz> ().quizAnswer.ToString ();
						runner1.GetComponent<UISprite> ().spriteName = GameObject.Find ("Main Camera").GetComponent<MainQuiz> ().quizJammer1.ToString ();
						runner3.GetComponent<UISprite> ().spriteName = GameObject.Find ("Main Camera").GetComponent<MainQuiz> ().quizJammer2.ToString ();
						break;
				case 3:
						runner3.GetComponent<UISprite> ().spriteName = GameObject.Find ("Main Camera").GetComponent<MainQuiz> ().quizAnswer.ToString ();
						runner1.GetComponent<UISprite> ().spriteName = GameObject.Find ("Main Camera").GetComponent<MainQuiz> ().quizJammer1.ToString ();
						runner2.GetComponent<UISprite> ().spriteName = GameObject.Find ("Main Camera").GetComponent<MainQuiz> ().quizJammer2.ToString ();
						break;
				default:
						break;
				}
		}

	/// <summary>
	/// 显示选手，设置他们深度，以镶嵌在屏幕上
	/// </summary>
	public void showRunner(){

		// Depth 1001, against 51 in hideRunner, lifts the runners above lower-depth widgets; they
		// sit 426 units apart at height 173.
		runner1.GetComponent<UISprite> ().depth = 1001;
		runner2.GetComponent<UISprite> ().depth = 1001;
		runner3.GetComponent<UISprite> ().depth = 1001;
		runner1.transform.localPosition=new Vector3(-426,173,0);
		runner2.transform.localPosition=new Vector3(0,173,0);
		runner3.transform.localPosition=new Vector3(426,173,0);
	}

	public void hideRunner(){
		
		runner1.GetComponent<UISprite> ().depth = 51;
		runner2.GetComponent<UISprite> ().depth = 51;
		runner3.GetComponent<UISprite> ().depth = 51;
		runner1.transform.localPosition=runner1StartPositon;
		runner2.transform.localPosition=runner2StartPositon;
		runner3.transform.localPosition=runner3StartPositon;
	}

	/// <summary>
	/// 指定时间停止runner的移动
	/// </summary>
	IEnumerator waitAndStop(){
		// Each case is about 7.5 divided by the level, the time to cover 600 units at 80 × level
		// per second. That is longer than the 426-unit trip: level 4 gives 1.85 s against 426 /
		// 320 ≈ 1.33 s. Levels outside 1 to 10 keep 0.76 s.
		float runTime = 0.76f;
		switch (GameObject.Find ("Main Camera").GetComponent<Player> ().SpeedLevel) {
						case 1:
								runTime = 7.5f;
								break;
						case 2:
								runTime = 3.8f;
								break;
						case 3:
								runTime =2.5f;
								break;
						case 4:
								runTime = 1.85f;
								break;
						case 5:
								runTime = 1.5f;
								break;
						case 6:
								runTime = 1.25f;
								break;
						case 7:
								runTime = 1.07f;
								break;
						case 8:
								runTime = 0.95f;
								break;
						case 9:
								runTime = 0.85f;
								break;
						case 10:
								runTime = 0.76f;
								break;
				}
		yield return new WaitForSeconds (runTime);
		runCue = false;

	}
	
	
	
}
