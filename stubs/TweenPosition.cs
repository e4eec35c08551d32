// Stand-in for NGUI's TweenPosition: it records where an object is to move and how fast; the moving itself is rendering and is not rebuilt.
using UnityEngine;

public class TweenPosition : MonoBehaviour {
	public Vector3 to;
	public float duration;

	public static TweenPosition Begin(GameObject go, float duration, Vector3 pos) {
		TweenPosition tween = go.GetComponent<TweenPosition>() ?? go.AddComponent<TweenPosition>();
		tween.duration = duration;
		tween.to = pos;
		return tween;
	}
}
