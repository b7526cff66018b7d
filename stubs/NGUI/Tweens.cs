// Stand-in for NGUI's tweens: while enabled, a tween moves from its start to its end over its
// duration in simulated time, then stops.
using UnityEngine;

public abstract class UITweener : MonoBehaviour {
	public float duration = 1f;
	float factor;

	void Update () {
		factor += Time.deltaTime / duration;
		if (factor >= 1f) {
			factor = 1f;
			enabled = false;
		}
		OnUpdate(factor);
	}

	protected abstract void OnUpdate (float factor);

	public void ResetToBeginning () {
		factor = 0f;
		OnUpdate(0f);
	}

	public void PlayForward () {
		enabled = true;
	}
}

public class TweenScale : UITweener {
	public Vector3 from = new Vector3(1, 1, 1);
	public Vector3 to = new Vector3(1, 1, 1);

	protected override void OnUpdate (float factor) {
		transform.localScale = Vector3.Lerp(from, to, factor);
	}
}

public class TweenAlpha : UITweener {
	public float from = 1f;
	public float to = 1f;

	protected override void OnUpdate (float factor) {
		GetComponent<UIWidget>().alpha = from + (to - from) * factor;
	}
}
