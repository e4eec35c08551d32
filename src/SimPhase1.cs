/*
 * On click, hides the current panel and shows the next one.
 */
using UnityEngine;

public class SimPhase1 : MonoBehaviour {
	
	public GameObject Closecurrent;
	public GameObject opennext;
	
	void OnClick() {
		Closecurrent.SetActive (false);
		opennext.SetActive (true);
	}
}
