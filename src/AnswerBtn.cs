using UnityEngine;

/// <summary>
/// One of the three answer buttons QA1-QA3 under the runners.
/// </summary>
public class AnswerBtn : MonoBehaviour {

	// Which button this is, 1 to 3, as MainQuiz.quizAnwserBtn counts them
	public int btnNo;

	/// <summary>
	/// Locks the answers again, so that a round takes one answer, and shows the result.
	/// </summary>
	void OnClick()
	{
		GameObject.Find("Main Camera").GetComponent<MainQuiz>().disableAnswerButton();
		GameObject.Find("Main Camera").GetComponent<MainQuiz>().stopAnswerTween();
		GameObject.Find("ScorePanel").GetComponent<ScorePanel>().showAnswer(btnNo == GameObject.Find("Main Camera").GetComponent<MainQuiz>().quizAnwserBtn);
	}
}
