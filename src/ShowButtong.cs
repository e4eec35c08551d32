/*
 * On click, hides the currency display, bars and news button, disables the menu collider and shows
 * the startsim panel.
 */
using UnityEngine;

public class ShowButtong : MonoBehaviour {
	
	public GameObject startsim;
	public Collider menuCollider;
	public GameObject newsbutton;
	public GameObject Currencys;
	public GameObject Bars;
	
	void OnClick () {
		Currencys.SetActive(false);
		Bars.SetActive(false);
		newsbutton.SetActive(false);
		menuCollider.collider.enabled = false;
		startsim.SetActive (true);
	}
}
