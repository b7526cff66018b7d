// The game's three scenes, built in code as Unity's scene files would hold them: the objects with
// the names, children, components and wiring that the scripts look up. Art is a blank placeholder:
// a sprite is only its name.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Each builder only creates objects: the GameObject constructor adds them to Engine.objects.
/// Engine.Load clears the old scene, runs the builder, then sends Awake, so fields wired here are
/// set before any script runs.
/// </summary>
public static class Scenes {

	/// <summary>
	/// Keys are the names that Engine.Load and Application.LoadLevel receive; an unknown name
	/// throws KeyNotFoundException in Engine.Load.
	/// </summary>
	public static readonly Dictionary<string, Action> all = new Dictionary<string, Action> {
		{ "Splash", Splash },
		{ "Title", Title },
		{ "Quiz", Quiz },
	};

	static void Splash () {
		// With the default end of 1 and duration of 1 s, the logo fades in over 64 frames of 1/64
		// s; a new tween is enabled, so it starts on the first frame.
		Sprite("Logo", null, "logo").AddComponent<TweenAlpha>().from = 0f;
		Make("MainLogo", null).AddComponent<MainLogo>();
	}

	static void Title () {
		Button("BtnStart", null).AddComponent<TitleBtnStart>();
		Button("BtnQuit", null).AddComponent<TitleBtnQuit>();
	}

	static void Quiz () {
		// Every controller sits on this one object, so scripts and tests reach any of them with
		// one Find by this name.
		GameObject camera = Make("Main Camera", null);
		camera.AddComponent<Player>();
		MainQuiz quiz = camera.AddComponent<MainQuiz>();
		RunnerCtl runnerCtl = camera.AddComponent<RunnerCtl>();
		BlockerCtl blockerCtl = camera.AddComponent<BlockerCtl>();
		camera.AddComponent<Admob>();

		GameObject main = Make("Main", null);
		GameObject count = Make("Count", main);
		foreach (string digit in new[] { "3", "2", "1" }) {
			GameObject label = Label("Count" + digit, count, digit);
			label.AddComponent<TweenScale>().from = new Vector3(0.5f, 0.5f, 1f);
			// Alpha goes from the default 1 to 0 over 2 s, while scale grows from 0.5 to the
			// default 1 over 1 s.
			TweenAlpha fade = label.AddComponent<TweenAlpha>();
			fade.to = 0f;
			fade.duration = 2f;
		}
		Label("QuizTip", main, "").AddComponent<QuizTip>();
		for (int i = 1; i <= 3; i++) {
			GameObject qa = Button("QA" + i, main);
			qa.AddComponent<TweenScale>().to = new Vector3(1.2f, 1.2f, 1f);
			// btnNo 1 to 3 matches the runner number that quizAnwserBtn names as the right one.
			qa.AddComponent<AnswerBtn>().btnNo = i;
		}
		// An empty sprite name keeps a runner off the printed screen until a round names it.
		runnerCtl.runner1 = Sprite("Runner1", main, "");
		runnerCtl.runner2 = Sprite("Runner2", main, "");
		runnerCtl.runner3 = Sprite("Runner3", main, "");
		blockerCtl.blocker = Sprite("Blocker", main, "blocker");
		GameObject btnSetting = Button("BtnSetting", main);
		btnSetting.AddComponent<UISprite>().spriteName = "setting";
		Sprite("Sprite", btnSetting, "gear");
		// The click reaches UIButton.OnClick through SendMessage; onClick must be set, since
		// UIButton calls it without a null check.
		btnSetting.AddComponent<UIButton>().onClick = quiz.showSettingDialog;

		GameObject setting = Make("Setting", Make("SettingPanel", null));
		Label("HighestScore", setting, "");
		UISlider speed = Make("RunnerSpeed", setting).AddComponent<UISlider>();
		// The value is set before onChange is wired, so building fires no handler; setting it
		// afterwards would call the handler before Awake.
		speed.value = 0.5f;
		speed.onChange = speed.gameObject.AddComponent<SpeedLevelControl>().OnValueChange;
		UISlider width = Make("BlockerWidth", setting).AddComponent<UISlider>();
		width.value = 0.5f;
		width.onChange = width.gameObject.AddComponent<WidthLevelControl>().OnValueChange;
		Label("MaxScore", setting, "最高可得分: 60");
		Button("BtnStartSetting", setting).AddComponent<BtnStartSetting>();

		GameObject scorePanel = Make("ScorePanel", null);
		ScorePanel panel = scorePanel.AddComponent<ScorePanel>();
		GameObject score = Make("Score", scorePanel);
		panel.scoreLabel = Label("ScoreLabel", score, "");
		panel.correctLabel = Label("CorrectLabel", score, "正确");
		panel.wrongLabel = Label("WrongLabel", score, "错误");
		GameObject next = Button("BtnNext", score);
		next.AddComponent<ContinueBtn>();
		next.AddComponent<TweenScale>().to = new Vector3(1.2f, 1.2f, 1f);
		Label("BtnNextLabel 1", next, "开始下一题");
		GameObject difficulty = Button("BtnDifficulty", score);
		difficulty.AddComponent<TooHardBtn>();
		difficulty.AddComponent<TweenScale>().to = new Vector3(1.2f, 1.2f, 1f);
		GameObject result = Make("Result", scorePanel);
		result.AddComponent<ResultPanel>();
		Label("ResultDescription", result, "");
		Label("ResultScore", result, "");
		Sprite("ResultImg", result, "1");
		// While Result is inactive, its behaviours get no Awake or Start, Find skips it and Screen
		// hides its children; only Transform.FindChild still reaches it.
		result.SetActive(false);
	}

	/// <summary>
	/// Must only run inside a scene builder, since every new object joins Engine.objects; the
	/// parent setter also records the child that FindChild searches.
	/// </summary>
	static GameObject Make (string name, GameObject parent) {
		GameObject o = new GameObject(name);
		if (parent != null) {
			o.transform.parent = parent.transform;
		}
		return o;
	}

	static GameObject Label (string name, GameObject parent, string text) {
		GameObject o = Make(name, parent);
		o.AddComponent<UILabel>().text = text;
		return o;
	}

	static GameObject Sprite (string name, GameObject parent, string spriteName) {
		GameObject o = Make(name, parent);
		o.AddComponent<UISprite>().spriteName = spriteName;
		return o;
	}

	// An object that takes a click
	static GameObject Button (string name, GameObject parent) {
		// A click counts only while this collider is enabled: both the host's click command and
		// its takes-a-click list check it.
		GameObject o = Make(name, parent);
		o.AddComponent<BoxCollider>();
		return o;
	}
}
