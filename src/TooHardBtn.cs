using UnityEngine;

public class TooHardBtn : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	/// <summary>
	/// Sends the figures back behind the panel and closes the score dialog before opening the
	/// settings, so the settings are not drawn behind them.
	/// </summary>
	void OnClick(){

		GameObject.Find ("Main Camera").GetComponent<RunnerCtl> ().hideRunner ();
		GameObject.Find ("Main Camera").GetComponent<MainQuiz> ().hideScoreDialog ();
		GameObject.Find ("SettingPanel").transform.FindChild ("Setting").gameObject.SetActive (true);
	}


}
