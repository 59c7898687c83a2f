// Stands in for the phone's share sheet: each share is printed.
using UnityEngine;

public static class Share {
	public static void CallShare(string title, string text, string url) {
		Debug.Log("Share: shared \"" + title + "\" \"" + text + "\" " + url);
	}
}
