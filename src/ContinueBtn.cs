using UnityEngine;

/// <summary>
/// Continue button on the score dialog; advances to the next round or shows the final result after
/// ten.
/// </summary>
public class ContinueBtn : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Round is compared before any increment here, so the round counter must already have been
	/// advanced elsewhere for this to end after ten rounds.
	/// </summary>
	void OnClick()
	{
		// Hide the static RunnerCtl
		GameObject.Find("Main Camera").GetComponent<RunnerCtl>().hideRunner();
		// Hide the score dialog
		GameObject.Find("Main Camera").GetComponent<MainQuiz>().hideScoreDialog();

		// If the round number is not 10, start new round
		if(GameObject.Find("Main Camera").GetComponent<Player>().Round < 10)
		{
			GameObject.Find("Main Camera").GetComponent<MainQuiz>().startTest();
		}
		// If the round is 10, show the result
		else
		{
			// The result panel must be activated before its update methods run, since they look up
			// its children and write to them.
			GameObject.Find("ScorePanel").transform.FindChild("Result").gameObject.SetActive(true);
			GameObject.Find("ScorePanel").transform.FindChild("Result").GetComponent<ResultPanel>().UpdateDescription();
			GameObject.Find("ScorePanel").transform.FindChild("Result").GetComponent<ResultPanel>().UpdateFinalScore();
			GameObject.Find("ScorePanel").transform.FindChild("Result").GetComponent<ResultPanel>().UpdateResultImg();
			// Save the highest score
			GameObject.Find("Main Camera").GetComponent<MainQuiz>().SaveHighestScore();
		}
	}
}
