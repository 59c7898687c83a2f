// Stands in for the LeanTween library: alpha tweens of an LTRect, eased to their target over
// their time, after their delay, frame by frame by a hidden object's Update.
using System.Collections.Generic;
using UnityEngine;

public enum LeanTweenType { linear, easeOutQuad }

public class LTRect {
	public Rect rect;
	public float alpha = 1;

	public LTRect(float x, float y, float width, float height) {
		rect = new Rect(x, y, width, height);
	}
}

public class LTDescr {
	internal LTRect ltRect;
	internal float from, to, time, delay, passed;
	internal bool begun;
	internal LeanTweenType ease;

	public LTDescr setEase(LeanTweenType ease) {
		this.ease = ease;
		return this;
	}

	public LTDescr setDelay(float delay) {
		this.delay = delay;
		return this;
	}

	// One frame on; false once the alpha is at its target.
	internal bool Step(float deltaTime) {
		passed += deltaTime;
		if (passed < delay)
			return true;
		if (!begun)
			from = ltRect.alpha;
		begun = true;
		float t = time <= 0 ? 1 : System.Math.Min(1, (passed - delay) / time);
		float eased = ease == LeanTweenType.easeOutQuad ? t * (2 - t) : t;
		ltRect.alpha = from + (to - from) * eased;
		return t < 1;
	}
}

public class LeanTween : MonoBehaviour {
	static readonly List<LTDescr> tweens = new List<LTDescr>();

	public static LTDescr alpha(LTRect ltRect, float to, float time) {
		// A scene load takes the hidden object, and its tweens with it.
		if (GameObject.Find("~LeanTween") == null) {
			tweens.Clear();
			new GameObject("~LeanTween").AddComponent<LeanTween>();
		}
		LTDescr tween = new LTDescr { ltRect = ltRect, to = to, time = time };
		tweens.Add(tween);
		return tween;
	}

	void Update() {
		tweens.RemoveAll(tween => !tween.Step(Time.deltaTime));
	}
}
