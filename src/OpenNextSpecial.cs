/*
 * On click, closes the current panel and opens Opennext while no comfort champion has been picked,
 * otherwise opens Openspecial.
 */
using UnityEngine;

public class OpenNextSpecial : MonoBehaviour {
	public GameObject Closecurrent;
	public GameObject Opennext;
	public GameObject Openspecial;
	
	void OnClick () {
		if (comfortpickmid.totalchampions == 0) {
			Closecurrent.SetActive (false);
			Opennext.SetActive (true);
		}	else {
			Closecurrent.SetActive (false);
			Openspecial.SetActive (true);
		}
	}
	
}
