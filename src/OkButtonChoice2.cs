/*
 * On click, raises playerstats.reflexes by 30 when dialognews is 1 or lowers it by 30 when it is
 * 2, then slides the dialog down, spawns the Stat prefab and hides the dialog 5.5 s later.
 */
using UnityEngine;
using System.Collections;

public class OkButtonChoice2 : MonoBehaviour {
	
	public GameObject Dialogpopup;
	
	void OnClick() { 
		if (gamewalker.dialognews==1 ) {
			playerstats.reflexes+=30; 
		}
		if (gamewalker.dialognews==2 ) {
			playerstats.reflexes-=30; 
		}
		StartCoroutine("Delay");
	}

	public IEnumerator Delay() {
		TweenPosition.Begin(Dialogpopup.gameObject, 1f, new Vector3(0f,-1000f,0f));
		yield return new WaitForSeconds(0.5F);
		Instantiate (Resources.Load("Stat"));
		yield return new WaitForSeconds(5.0F);
		Dialogpopup.SetActive (false);
	} 
	
}
