/*
 * On click, hides the currency display, bars and news button, disables the menu collider and shows
 * the stats panel; OkButtonStats undoes this.
 */
using UnityEngine;

public class ShowStats : MonoBehaviour {
	
	public GameObject stats;
	public Collider menuCollider;
	public GameObject newsbutton;
	public GameObject Currencys;
	public GameObject Bars;
	
	void OnClick () {
		Currencys.SetActive(false);
		Bars.SetActive(false);
		newsbutton.SetActive(false);
		menuCollider.collider.enabled = false;
		stats.SetActive (true);
	}
}
