/*
 * On click, waits two seconds and then hides the popup's title label, text label and background,
 * in that order.
 */
using UnityEngine;
using System.Collections;

public class OkButton : MonoBehaviour {
	
	public GameObject textlabel;
	public GameObject textlabeltitle;
	public GameObject popupbackground;
	
	void OnClick() { 
		StartCoroutine("Delay");
	}
	
	public IEnumerator Delay() {
		yield return new WaitForSeconds(2.0F);
		textlabeltitle.SetActive (false);
		textlabel.SetActive (false);
		popupbackground.SetActive (false);

	} 

}
