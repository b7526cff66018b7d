// Stand-in for the NGUI widget kit: labels, sprites, the slider and the button event, only as far
// as the game and its scenes use them. Nothing is drawn; the host prints what they show.
using System;
using UnityEngine;

public class UIWidget : MonoBehaviour {
	public float alpha = 1f;
	public int depth;
}

public class UILabel : UIWidget {
	public string text = "";
}

public class UISprite : UIWidget {
	// A sprite is only its name: the art is not here
	public string spriteName = "";
}

public class UISlider : MonoBehaviour {
	float current;
	// The change event, wired in the scene
	public Action onChange;

	// From 0 to 1; setting it fires the change event
	public float value {
		get { return current; }
		set {
			current = Math.Clamp(value, 0f, 1f);
			if (onChange != null) {
				onChange();
			}
		}
	}
}

public class UIButton : MonoBehaviour {
	// The click event, wired in the scene
	public Action onClick;

	void OnClick () {
		onClick();
	}
}
