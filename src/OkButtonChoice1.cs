/*
 * On click, changes gamewalker.cash by dialognews (1 adds gearprice, 2 subtracts gearcost, any
 * other value changes nothing), then slides the dialog down, spawns the Money prefab and hides the
 * dialog.
 */
using UnityEngine;
using System.Collections;

public class OkButtonChoice1 : MonoBehaviour {
	
	public GameObject Dialogpopup;
	
	void OnClick() { 
		if (gamewalker.dialognews==1 ) {
			gamewalker.cash+=gamewalker.gearprice; 
		}
		if (gamewalker.dialognews==2 ) {
			gamewalker.cash-=gamewalker.gearcost; 
		}
		StartCoroutine("Delay");
	}

	
	public IEnumerator Delay() {
		TweenPosition.Begin(Dialogpopup.gameObject, 1f, new Vector3(0f,-1000f,0f));
		yield return new WaitForSeconds(0.5F);
		Instantiate (Resources.Load("Money"));
		// The Money prefab appears 0.5 s after the click, and the dialog is deactivated 5 s after
		// that.
		yield return new WaitForSeconds(5.0F);
		Dialogpopup.SetActive (false);
	} 
	
}
