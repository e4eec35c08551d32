/*
 * Every frame, shows or hides the buy buttons to match the upgrade levels stored in buyupgrades.
 */
using UnityEngine;

public class upgradescheck : MonoBehaviour {
	public GameObject buyknappfoba1;
	public GameObject buyknappfoba2;
	public GameObject buyknappstream1;
	public GameObject buyknappstream2;
	public GameObject buyknappspeciality;

	void Update () {
		if (buyupgrades.fobaupgrades == 0) { buyknappfoba1.SetActive(true); buyknappfoba2.SetActive(false);}
		if (buyupgrades.fobaupgrades == 1) { buyknappfoba1.SetActive(false); buyknappfoba2.SetActive(true);}
		// At foba level 2, both foba buttons are hidden and the speciality button appears; no
		// branch here hides it again.
		if (buyupgrades.fobaupgrades == 2) { buyknappfoba1.SetActive(false); buyknappfoba2.SetActive(false); buyknappspeciality.SetActive(true);}
		// Stream level 0 only shows the first button, and the second keeps whatever state it had.
		if (buyupgrades.streamupgrades == 0) { buyknappstream1.SetActive(true);}
		if (buyupgrades.streamupgrades == 1) { buyknappstream1.SetActive(false); buyknappstream2.SetActive(true);}
		if (buyupgrades.streamupgrades == 2) { buyknappstream1.SetActive(false); buyknappstream2.SetActive(false);}
	}
	
	
	
}
