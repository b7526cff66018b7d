using UnityEngine;

/// <summary>
/// Sizes the blocker that hides part of the runners' way; the higher the width level, the wider.
/// </summary>
public class BlockerCtl : MonoBehaviour {
	public GameObject blocker;			//挡板

	// Called first in every round; width level 10 gives the sprite's full width
	public void changeBlockerWidth()
	{
		blocker.transform.localScale = new Vector3 (GameObject.Find("Main Camera").GetComponent<Player>().WidthLevel * 0.1f, 1.0f, 1.0f);
	}
}
