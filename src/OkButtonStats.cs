/*
 * On click, brings back the currency display, bars and news button, re-enables the menu collider
 * and hides the stats panel, undoing what ShowStats does.
 */
using UnityEngine;

public class OkButtonStats : MonoBehaviour {
	
	public GameObject stats;
	public Collider menuCollider;
	public GameObject newsbutton;
	public GameObject Currencys;
	public GameObject Bars;
	
	void OnClick() { 
		Currencys.SetActive(true);
		Bars.SetActive(true);
		newsbutton.SetActive(true);
		menuCollider.collider.enabled = true;
		stats.SetActive(false);
	}
	
	
}
