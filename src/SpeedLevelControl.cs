using UnityEngine;

public class SpeedLevelControl : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	
	/// <summary>
	/// Hooked to the speed slider's change event; Player reads the new value itself.
	/// </summary>
	public void OnValueChange()
	{
		GameObject.Find ("Main Camera").GetComponent<Player>().speedChange();
	}
}
