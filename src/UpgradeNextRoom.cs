/*
 * With at least 10000 cash and 500 fans, spends 10000 and sets activateteam to 1.
 */
using UnityEngine;

public class UpgradeNextRoom : MonoBehaviour {
	void OnClick () {
		if (gamewalker.cash>=10000 && gamewalker.fans>=500){
		gamewalker.cash-=10000; 
		gamewalker.activateteam=1;
		}
	}
}
