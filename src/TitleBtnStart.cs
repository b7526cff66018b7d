using UnityEngine;

public class TitleBtnStart : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// The scene named "Quiz" must be listed in the build settings.
	/// </summary>
	void OnClick(){
		Application.LoadLevel ("Quiz");

	}

}
