/*
 * On click, raises the static Gamestart event if it has any subscribers, then deactivates
 * turnitoff.
 */
using UnityEngine;

public class StartSimGame : MonoBehaviour {
	
	public GameObject turnitoff;
	public static event StartSimGameEvent Gamestart;
	public delegate void StartSimGameEvent();

	
	void OnClick () {
		if (Gamestart != null)
			Gamestart ();
		turnitoff.SetActive (false);
	}

}
