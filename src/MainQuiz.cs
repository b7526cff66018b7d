using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Drives one round: builds the quiz numbers, runs the 3-2-1 countdown, starts the runner and
/// unlocks the answer buttons after a delay set by the speed level.
/// </summary>
public class MainQuiz : MonoBehaviour {

	// To avoid the trouble of connecting with PlayerPref
	// Create a Player calss to record and carry the data
	// Only load the player class when first run the test
	// Save the player clss to PlayerPref after the test
	private Player myPlayer;

	// The number of the black answer set
	public int quizGroup = 0;
	// The natural number of Answer set, which button will be taken as the answer
	public int quizAnwserBtn;
	// The final answer
	public int quizAnswer;
	// The first jammer, not the same with the answer
	public int quizJammer1;
	// The second jammer, not the same with the answer and the first jammer
	public int quizJammer2;

	// Use this for initialization
	void Awake()
	{
		// Immidiately stop the answer buttons tween
		stopAnswerTween();
		// Disable the answer button at the begining of this scene
		disableAnswerButton();

		// Load the highest score
		LoadHighestScore();

		// Update the highest score label
		GameObject.Find("SettingPanel").transform.FindChild("Setting").FindChild("HighestScore").GetComponent<UILabel>().text = "您的最高得分: "+GameObject.Find("Main Camera").GetComponent<Player>().HighestScore;
	}

	// Use this for initialization
	void Start () {
		// Show the highest score and settings

		GameObject.Find("SettingPanel").transform.FindChild("Setting").gameObject.SetActive(true);

		// Hide the counter at the begining
		hideCounter();

		// hideAdBanner
		GameObject.Find("Main Camera").GetComponent<Admob>().hideAdBanner();
	}
	
	// Update is called once per frame
	void Update () {
	}

	public void showSettingDialog()
	{
		GameObject.Find("SettingPanel").transform.FindChild("Setting").gameObject.SetActive(true);
	}

	public void hideSettingDialog()
	{
		GameObject.Find("Setting").SetActive(false);
	}

	public void hideScoreDialog()
	{
		GameObject.Find("ScorePanel").transform.FindChild("Score").gameObject.SetActive(false);

		// hideAdBanner
		GameObject.Find("Main Camera").GetComponent<Admob>().hideAdBanner();
	}

	public void hideCounter()
	{
		GameObject.Find("Count").transform.FindChild("Count3").gameObject.SetActive(false);
		GameObject.Find("Count").transform.FindChild("Count2").gameObject.SetActive(false);
		GameObject.Find("Count").transform.FindChild("Count1").gameObject.SetActive(false);
	}

	public void hideSettingButton()
	{
		GameObject.Find("BtnSetting").GetComponent<UISprite>().enabled = false ;
		GameObject.Find("BtnSetting").transform.FindChild("Sprite").GetComponent<UISprite>().enabled = false;
	}

	public void showSettingButton()
	{
		GameObject.Find("BtnSetting").GetComponent<UISprite>().enabled = true ;
		GameObject.Find("BtnSetting").transform.FindChild("Sprite").GetComponent<UISprite>().enabled = true;
	}

	public void stopAnswerTween()
	{
		print("QA Btn No Tween");
		GameObject.Find("QA1").GetComponent<UITweener>().enabled = false;
		GameObject.Find("QA2").GetComponent<UITweener>().enabled = false;
		GameObject.Find("QA3").GetComponent<UITweener>().enabled = false;
	}

	public void startAnswerTween()
	{
		print("QA Btn Tween");
		GameObject.Find("QA1").GetComponent<UITweener>().enabled = true;
		GameObject.Find("QA2").GetComponent<UITweener>().enabled = true;
		GameObject.Find("QA3").GetComponent<UITweener>().enabled = true;
	}

	public void disableAnswerButton()
	{
		print("QA Btn Disabled");
		GameObject.Find("QA1").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("QA2").GetComponent<BoxCollider>().enabled= false;
		GameObject.Find("QA3").GetComponent<BoxCollider>().enabled = false;
	}

	public void enableAnswerButton()
	{
		print("QA Btn Enabled");
		GameObject.Find("QA1").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("QA2").GetComponent<BoxCollider>().enabled= true;
		GameObject.Find("QA3").GetComponent<BoxCollider>().enabled = true;
	}

	// Key method
	public void startTest()
	{
		// Blocker will be sacled first
		this.GetComponent<BlockerCtl>().changeBlockerWidth();

		// Start counting 3-2-1
		startCounting();

		// Start running the runner
		startRun();

		// Do not show the settings button
		hideSettingButton();

		// Start handle the answer;
		startHandleAnswer();
	}

	/// <summary>
	/// The three countdown coroutines start together and stagger themselves with delays of 0, 1 and
	/// 2 seconds.
	/// </summary>
	public void startCounting()
	{
		// Prepare the quiz, handle the test parameter
		prepareQuiz();

		// The Count object is activated first, because GameObject.Find cannot find an inactive
		// object.
		GameObject.Find("Main").transform.FindChild("Count").gameObject.SetActive(true);

		hideCounter();

		// Each digit stays for 2 seconds, so the countdown runs from 0 to 4 seconds; the runner
		// starts at 4.5.
		StartCoroutine(counting3());
		StartCoroutine(counting2());
		StartCoroutine(counting1());
	}

	public void startRun()
	{
		// Call waitAndRun to wait for the counter and square and run the runner
		StartCoroutine(waitAndRun());
	}

	public void startHandleAnswer()
	{
		StartCoroutine(waitAndHandleAnswer());
	}

	/// <summary>
	/// Called once the runner has passed; before this the answer colliders are off, so an early
	/// click does nothing.
	/// </summary>
	public void handleAnswer()
	{
		// 主场景的游戏界面的 Model 和 Controler是分开的
		// 这里是渲染界面作用

		// enable the answer button
		enableAnswerButton();

		// Show the setting button for the user to manually gce to answer
		GameObject.Find("Main Camera").GetComponent<MainQuiz>().showSettingButton();

		// Start the tweener of the answer button
		GameObject.Find("Main Camera").GetComponent<MainQuiz>().startAnswerTween();
	}

	/// <summary>
	/// Picks a group of ten, the answer inside it, and two distractors from the same group, which
	/// are intended to differ from the answer.
	/// </summary>
	public void prepareQuiz()
	{
		// quizGroup = [10,20..90]
		quizGroup = (int)(UnityEngine.Random.value * 9 + 1)*10;

		// quizAnwser = [1,2,3]
		quizAnwserBtn = (int)(UnityEngine.Random.value * 3 +1);


		// quizAnswer = [10..99]
		quizAnswer = quizGroup + (int)(UnityEngine.Random.value * 10);
		quizJammer1 = quizGroup + (int)(UnityEngine.Random.value * 10);
		print(quizGroup);
		print(quizAnswer);
		print(quizJammer1);
		// Make sure that Jammer is different with the answer
		if(quizJammer1 == quizAnswer &&quizAnswer % 10 >=5)
		{
			// Steps away from the digit edge so the distractor stays in the group, e.g. answer 47
			// clashing becomes 46.
			quizJammer1 = quizAnswer - 1;
		}
		
		if(quizJammer1 == quizAnswer &&quizAnswer % 10 <5)
		{
			quizJammer1 = quizAnswer + 1;
		}

		print(quizJammer1);

		// quizJammer2 = [Group..Group+9]
		quizJammer2 = quizGroup + (int)(UnityEngine.Random.value * 10);
		print(quizJammer2);
		// Make sure that Jammer2 is different with the answer and the first jammer
		if(quizJammer2 == quizAnswer &&quizAnswer % 10 >=5)
		{
			// Offset 2 keeps it apart from a jammer1 that was moved by 1.
			quizJammer2 = quizAnswer - 2;
		}
		
		if(quizJammer2 == quizAnswer &&quizAnswer % 10 <5)
		{
			quizJammer2 = quizAnswer + 2;
		}

		print(quizJammer2);

		// Make sure that Jammer2 is different with the answer and the first jammer
		if(quizJammer1 == quizJammer2 &&quizAnswer % 10>=5)
		{
			// Offsets 3 and 4 stay in the group: a digit of 5 or more minus 4 is at least 1, and a
			// digit under 5 plus 4 is at most 8.
			quizJammer1 = quizAnswer - 3;
			quizJammer2 = quizAnswer - 4;
		}
		
		if(quizJammer1 == quizJammer2 &&quizAnswer % 10<5)
		{
			quizJammer1 = quizAnswer + 3;
			quizJammer2 = quizAnswer + 4;
		}
		
		print(quizJammer2);

		GameObject.Find("QuizTip").GetComponent<QuizTip>().changeQuizTip(quizAnswer);
	}

	/// <summary>
	/// Uses &gt;=, so a tie rewrites the same value. Only Score is saved; the in-memory best is
	/// updated to match.
	/// </summary>
	public void SaveHighestScore()
	{
		if(this.GetComponent<Player>().Score >= this.GetComponent<Player>().HighestScore)
		{
			PlayerPrefs.SetFloat("HighestScore",this.GetComponent<Player>().Score);
			print("Saved");
			this.GetComponent<Player>().HighestScore = this.GetComponent<Player>().Score;
		}
	}

	public void LoadHighestScore()
	{
		// GetFloat returns 0 when the key has never been saved, so a first run shows a best score
		// of 0.
		this.GetComponent<Player>().HighestScore = PlayerPrefs.GetFloat("HighestScore");
	}

	IEnumerator counting3()
	{
		GameObject.Find("Count").transform.FindChild("Count3").gameObject.SetActive(true);

		GameObject.Find("Count").transform.FindChild("Count3").GetComponent<UILabel>().alpha = 1.0f;
		// Scale and alpha are set back by hand before the tweens restart, so the digit does not
		// keep the last frame of the previous round.
		GameObject.Find("Count").transform.FindChild("Count3").transform.localScale = new Vector3 (0.5f,0.5f,1.0f);
		GameObject.Find("Count").transform.FindChild("Count3").GetComponent<TweenScale>().ResetToBeginning();
		GameObject.Find("Count").transform.FindChild("Count3").GetComponent<TweenAlpha>().ResetToBeginning();
		GameObject.Find("Count").transform.FindChild("Count3").GetComponent<TweenScale>().PlayForward();
		GameObject.Find("Count").transform.FindChild("Count3").GetComponent<TweenAlpha>().PlayForward();
		yield return new WaitForSeconds(2.0f);
		GameObject.Find("Count").transform.FindChild("Count3").gameObject.SetActive(false);
	}

	IEnumerator counting2()
	{
		yield return new WaitForSeconds(1.0f);
		GameObject.Find("Count").transform.FindChild("Count2").gameObject.SetActive(true);

		GameObject.Find("Count").transform.FindChild("Count2").GetComponent<UILabel>().alpha = 1.0f;
		GameObject.Find("Count").transform.FindChild("Count2").transform.localScale = new Vector3 (0.5f,0.5f,1.0f);
		GameObject.Find("Count").transform.FindChild("Count2").GetComponent<TweenScale>().ResetToBeginning();
		GameObject.Find("Count").transform.FindChild("Count2").GetComponent<TweenAlpha>().ResetToBeginning();
		GameObject.Find("Count").transform.FindChild("Count2").GetComponent<TweenScale>().PlayForward();
		GameObject.Find("Count").transform.FindChild("Count2").GetComponent<TweenAlpha>().PlayForward();
		yield return new WaitForSeconds(2.0f);
		GameObject.Find("Count").transform.FindChild("Count2").gameObject.SetActive(false);
	}

	IEnumerator counting1()
	{
		yield return new WaitForSeconds(2.0f);
		GameObject.Find("Count").transform.FindChild("Count1").gameObject.SetActive(true);

		GameObject.Find("Count").transform.FindChild("Count1").GetComponent<UILabel>().alpha = 1.0f;
		GameObject.Find("Count").transform.FindChild("Count1").transform.localScale = new Vector3 (0.5f,0.5f,1.0f);
		GameObject.Find("Count").transform.FindChild("Count1").GetComponent<TweenScale>().ResetToBeginning();
		GameObject.Find("Count").transform.FindChild("Count1").GetComponent<TweenAlpha>().ResetToBeginning();
		GameObject.Find("Count").transform.FindChild("Count1").GetComponent<TweenScale>().PlayForward();
		GameObject.Find("Count").transform.FindChild("Count1").GetComponent<TweenAlpha>().PlayForward();
		yield return new WaitForSeconds(2.0f);
		GameObject.Find("Count").transform.FindChild("Count1").gameObject.SetActive(false);
	}

	IEnumerator waitAndRun()
	{
		// Waits 4.5 s so the runner starts just after the countdown finishes at 4 s.
		yield return new WaitForSeconds(4.5f);
		// Enable the runner to speed up and run
		GameObject.Find("Main Camera").GetComponent<RunnerCtl>().Run();
	}
	
	IEnumerator waitAndHandleAnswer()
	{
		// 5.26 is the fallback for a level outside 1 to 10.
		float waitTime = 5.26f;
		// The reaction time is different depending on different speed of the runner
		// speedLevel = [1..10]
		// Best level =/= fastest speed
		// The best level 10
		switch (GameObject.Find("Main Camera").GetComponent<Player>().SpeedLevel)
		{
				// Slower levels take longer for the runner to pass, so the buttons unlock later:
				// level 1 waits 11.5 s, level 10 waits 5.26 s, counted from the start of the
				// countdown.
				case 1: waitTime = 11.5f;break;
				case 2: waitTime = 8.5f;break;
				case 3: waitTime = 6.5f;break;
				case 4: waitTime = 6.1f;break;
				case 5: waitTime = 5.80f;break;
				case 6: waitTime = 5.75f;break;
		        case 7: waitTime = 5.57f;break;
				case 8: waitTime = 5.45f;break;
				case 9: waitTime = 5.35f;break;
				case 10: waitTime = 5.26f;break;
		}

		yield return new WaitForSeconds(waitTime);
		// When the time comes enable the answer button
		handleAnswer();
	}

}
