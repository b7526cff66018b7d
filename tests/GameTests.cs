/*
 * Plays the game through the host's own command handler and checks the text that Program.Screen
 * prints. The tests cover splash timing, the title buttons, the settings sliders, a round's
 * countdown and reveal, scoring over ten rounds, the result level and the choice of distractors.
 * Every test first builds its scene with Engine.Load; the constructor only resets the shared
 * static state. Simulated time is never reset, so waits count from the current time.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in is one static world
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests {

	/// <summary>
	/// xUnit makes a new instance for each test, so this runs before every test. Deleting the prefs
	/// file, which does not throw when it is absent, makes a never-saved best score read as 0.
	/// </summary>
	public GameTests () {
		Console.SetOut(TextWriter.Null);
		Engine.scenes = Scenes.all;
		Application.hasQuit = false;
		File.Delete("PlayerPrefs.txt");
	}

	/// <summary>
	/// Only the screen after the last command is returned.
	/// </summary>
	static string Play (params string[] commands) {
		foreach (string command in commands) {
			Program.Do(command);
		}
		return Program.Screen();
	}

	static T Camera<T> () {
		return GameObject.Find("Main Camera").GetComponent<T>();
	}

	/// <summary>
	/// A wrong button is the next one round: 1 gives 2, 2 gives 3, 3 gives 1.
	/// </summary>
	static string Answer (bool right) {
		int button = Camera<MainQuiz>().quizAnwserBtn;
		return Play("click QA" + (right ? button : button % 3 + 1));
	}

	[Fact]
	public void SplashLoadsTitleAfterFourSeconds () {
		Engine.Load("Splash");
		// The title must come between 3.9 s and 4 s of simulated time.
		Assert.Contains("scene Splash", Play("wait 3.9"));
		Assert.Contains("scene Title", Play("wait 0.1"));
	}

	[Fact]
	public void TitleStartsTheQuizOrQuits () {
		Engine.Load("Title");
		Assert.Contains("scene Quiz", Play("click BtnStart"));
		Engine.Load("Title");
		Play("click BtnQuit");
		Assert.True(Application.hasQuit);
	}

	[Fact]
	public void QuizOpensWithTheSettingsAndTheSavedBestScore () {
		PlayerPrefs.SetFloat("HighestScore", 42);
		Engine.Load("Quiz");
		string screen = Program.Screen();
		Assert.Contains("HighestScore: \"您的最高得分: 42\"", screen);
		// The answer buttons must start without a click. The trailing newline proves no other name
		// follows, and the order follows creation order in Engine.objects.
		Assert.Contains("takes a click: BtnSetting, BtnStartSetting\n", screen);
		Assert.DoesNotContain("Count", screen);
		Assert.Contains("banner hidden", screen);
	}

	[Fact]
	public void SlidersSetTheLevelsAndTheMaximumScore () {
		Engine.Load("Quiz");
		string screen = Play("slide RunnerSpeed 1", "slide BlockerWidth 0.2");
		Assert.Equal(10, Camera<Player>().SpeedLevel);
		// Slider 1 gives speed level 10, and slider 0.2 gives width level 3 with a top score of
		// 65.
		Assert.Equal(3, Camera<Player>().WidthLevel);
		Assert.Contains("\"最高可得分: 65\"", screen);
	}

	[Fact]
	public void StartSettingRunsARound () {
		Engine.Load("Quiz");
		Camera<Player>().Score = 12;
		Camera<Player>().Round = 2;
		// Width slider 0.3 must yield a blocker x scale of 0.4, that is WidthLevel 4 times 0.1;
		// Score and Round must also be reset.
		string screen = Play("slide BlockerWidth 0.3", "click BtnStartSetting");
		MainQuiz quiz = Camera<MainQuiz>();
		Assert.DoesNotContain("MaxScore", screen);
		Assert.Equal(0, Camera<Player>().Score);
		Assert.Equal(0, Camera<Player>().Round);
		Assert.Contains("Blocker: sprite blocker at (0, 0, 0) scale (0.4, 1, 1)", screen);
		Assert.Contains("Count3", screen);
		Assert.DoesNotContain("Count2", screen);
		Assert.Contains("QuizTip: \"哪个是 ", screen);
		// Timeline from the click: Count2 by 1.5 s, Count1 with Count3 gone by 2.5 s, the answer
		// runner by 4.6 s, the distractors by 5.7 s, and the answer buttons by 5.75 s.
		Assert.Contains("Count2", Play("wait 1.5"));
		screen = Play("wait 1");
		Assert.Contains("Count1", screen);
		Assert.DoesNotContain("Count3", screen);
		Assert.Contains("Runner" + quiz.quizAnwserBtn + ": sprite " + quiz.quizAnswer + " at", Play("wait 2.1"));
		screen = Play("wait 1.1");
		Assert.Contains("sprite " + quiz.quizJammer1 + " at", screen);
		Assert.Contains("sprite " + quiz.quizJammer2 + " at", screen);
		Assert.Contains("Runner1: sprite " + (quiz.quizAnwserBtn == 1 ? quiz.quizAnswer : quiz.quizJammer1) + " at (-640, 0, 0)", screen);
		Assert.Contains("takes a click: BtnSetting\n", screen);
		Assert.DoesNotContain("sprite setting", screen);
		screen = Play("wait 0.05");
		Assert.Contains("takes a click: QA1, QA2, QA3, BtnSetting\n", screen);
		Assert.Contains("BtnSetting: sprite setting", screen);
	}

	[Fact]
	public void OnlyARightAnswerScoresAndEachRoundTakesOne () {
		Engine.Load("Quiz");
		// Six seconds covers the whole reveal, so the answer buttons take a click.
		Play("click BtnStartSetting", "wait 6");
		string screen = Answer(true);
		Assert.Contains("CorrectLabel", screen);
		Assert.DoesNotContain("WrongLabel", screen);
		Assert.Contains("\"题目数: 1/10\\n总得分: 6\"", screen);
		Assert.Contains("at (-426, 173, 0)", screen);
		Assert.Contains("at (426, 173, 0)", screen);
		Assert.Contains("banner shown", screen);
		// A second click changes nothing, because the answer buttons lost their click.
		Assert.Equal(screen, Answer(true));
		screen = Play("click BtnNext");
		Assert.DoesNotContain("ScoreLabel", screen);
		Assert.Contains("banner hidden", screen);
		Assert.Contains("Count3", screen);
		Play("wait 6");
		screen = Answer(false);
		Assert.Contains("WrongLabel", screen);
		Assert.DoesNotContain("CorrectLabel", screen);
		Assert.Contains("\"题目数: 2/10\\n总得分: 6\"", screen);
	}

	[Fact]
	public void TenRoundsEndWithTheResultAndTheBestScore () {
		PlayerPrefs.SetFloat("HighestScore", 20);
		Engine.Load("Quiz");
		Play("click BtnStartSetting", "wait 6");
		string screen = Answer(true);
		Assert.Contains("\"开始下一题\"", screen);
		for (int round = 2; round <= 10; round++) {
			Play("click BtnNext", "wait 6");
			// Rounds 1 to 5 are right and 6 to 10 wrong: five right answers at 6 each make the 30
			// checked below.
			screen = Answer(round <= 5);
		}
		Assert.Contains("\"查看测试总结果\"", screen);
		screen = Play("click BtnNext");
		Assert.Contains("ResultDescription: \"动态视觉等级3： 你不适合玩球类运动。。。\"", screen);
		Assert.Contains("ResultScore: \"总得分: 30\"", screen);
		Assert.Contains("ResultImg: sprite 3 at", screen);
		Engine.Load("Quiz");
		Assert.Contains("\"您的最高得分: 30\"", Program.Screen());
		Camera<Player>().Score = 24;
		// A lower score must leave the saved best at 30.
		Camera<MainQuiz>().SaveHighestScore();
		Assert.Equal(30, PlayerPrefs.GetFloat("HighestScore"));
	}

	[Fact]
	public void DifficultyAndSettingButtonsReopenTheSettings () {
		Engine.Load("Quiz");
		Play("click BtnStartSetting", "wait 6");
		Answer(false);
		string screen = Play("click BtnDifficulty");
		Assert.Contains("at (640, 0, 0)", screen);
		Assert.DoesNotContain("ScoreLabel", screen);
		Assert.Contains("MaxScore", screen);
		Assert.DoesNotContain("MaxScore", Play("click BtnStartSetting", "wait 6"));
		Assert.Contains("MaxScore", Play("click BtnSetting"));
	}

	[Fact]
	public void ResultLevelIsTheScoreDividedByTen () {
		Engine.Load("Quiz");
		// Find cannot reach the inactive Result, but FindChild can.
		GameObject result = GameObject.Find("ScorePanel").transform.FindChild("Result").gameObject;
		result.SetActive(true);
		// 57 gives level 5 and image 4; 100 gives level 10 and image 6.
		Camera<Player>().Score = 57;
		result.GetComponent<ResultPanel>().UpdateDescription();
		result.GetComponent<ResultPanel>().UpdateResultImg();
		Assert.Contains("\"动态视觉等级5：", Program.Screen());
		Assert.Contains("ResultImg: sprite 4 at", Program.Screen());
		Camera<Player>().Score = 100;
		result.GetComponent<ResultPanel>().UpdateDescription();
		result.GetComponent<ResultPanel>().UpdateResultImg();
		Assert.Contains("\"动态视觉等级10：", Program.Screen());
		Assert.Contains("ResultImg: sprite 6 at", Program.Screen());
	}

	[Fact]
	public void DistractorsDifferFromTheAnswerAndStayInItsGroup () {
		Engine.Load("Quiz");
		MainQuiz quiz = Camera<MainQuiz>();
		// Repeated random draws check that the three choices are distinct and share the tens
		// group, e.g. 47 / 10 * 10 = 40.
		for (int i = 0; i < 2000; i++) {
			quiz.prepareQuiz();
			Assert.NotEqual(quiz.quizAnswer, quiz.quizJammer1);
			Assert.NotEqual(quiz.quizAnswer, quiz.quizJammer2);
			Assert.NotEqual(quiz.quizJammer1, quiz.quizJammer2);
			Assert.Equal(quiz.quizGroup, quiz.quizAnswer / 10 * 10);
			Assert.Equal(quiz.quizGroup, quiz.quizJammer1 / 10 * 10);
			Assert.Equal(quiz.quizGroup, quiz.quizJammer2 / 10 * 10);
		}
	}
}
