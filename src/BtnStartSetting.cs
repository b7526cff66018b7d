using UnityEngine;

public class BtnStartSetting : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Resets score and round before startTest so a new ten-round run always begins from zero.
	/// </summary>
	void OnClick()
	{
		GameObject.Find("Main Camera").GetComponent<MainQuiz>().hideSettingDialog();
		// Recalcluate the maximum score
		GameObject.Find("Main Camera").GetComponent<Player>().cleareScore();
		// Clear round number
		GameObject.Find("Main Camera").GetComponent<Player>().clearRound();

		GameObject.Find("Main Camera").GetComponent<MainQuiz>().startTest();
	}
}
