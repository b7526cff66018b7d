using UnityEngine;

/// <summary>
/// Splash screen: holds the logo for two seconds, then leaves for the Title scene after four.
/// </summary>
public class MainLogo : MonoBehaviour {

	private float PassedTime;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Pass the time
		this.PassedTime += Time.deltaTime;

		// If the passed time exceeds 2 seconds reset the title (prepare to fade out)
		if(this.PassedTime >= 2.0f)
		{
			// Runs every frame from two seconds on, so the tween keeps being reset until the scene
			// loads.
			GameObject.Find("Logo").GetComponent<UITweener>().enabled = false;
			GameObject.Find("Logo").GetComponent<UITweener>().ResetToBeginning();
		}

		if(PassedTime >= 4.0f)
		{
			// LoadLevel replaces this scene, so Update stops running and the load is not repeated.
			Application.LoadLevel("Title");
		}
	}
}
