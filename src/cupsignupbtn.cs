/*
 * Cup sign-up button that charges the entry fee for the selected cup type. If the player can
 * afford it, it opens the next panel and closes two others.
 */
using UnityEngine;

public class cupsignupbtn : MonoBehaviour
{
	public GameObject open;
	public GameObject close;
	public GameObject close2;
	void OnClick(){
		// Type 1 costs 2000, and the check cash > 1999 keeps cash from going below zero. Any other
		// type, or too little cash, does nothing.
		if(eventmapmain.cuptype==1 && gamewalker.cash > 1999){
			gamewalker.cash -= 2000;
			open.SetActive(true);
			close2.SetActive(false);
			close.SetActive(false);
		}
		// Type 2 costs 5000 under the same rule.
		if(eventmapmain.cuptype==2 && gamewalker.cash > 4999){
			gamewalker.cash -= 5000;
			open.SetActive(true);
			close2.SetActive(false);
			close.SetActive(false);
		}
	}
}
