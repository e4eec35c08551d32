/*
 * On click, restores the currency display, bars and news button and re-enables the menu collider,
 * then hides the rating comment, rating text, path background and this button itself.
 */
using UnityEngine;

public class OkButtonGame : MonoBehaviour {

	public GameObject Button;
	public GameObject commentlabel;
	public GameObject textrating;
	public GameObject pathbackground;
	public Collider menuCollider;
	public GameObject newsbutton;
	public GameObject Currencys;
	public GameObject Bars;
	
	void OnClick() { 
		Currencys.SetActive(true);
		Bars.SetActive(true);
		newsbutton.SetActive(true);
		menuCollider.collider.enabled = true;
		commentlabel.SetActive(false);
		textrating.SetActive(false);
		pathbackground.SetActive(false);
		Button.SetActive (false);
	}


}
