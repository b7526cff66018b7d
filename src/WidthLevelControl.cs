using UnityEngine;

public class WidthLevelControl : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Hooked to the width slider's change event; Player does the work.
	/// </summary>
	public void OnValueChange()
	{
		GameObject.Find ("Main Camera").GetComponent<Player> ().widthChange ();
	}
}
