/*
 * Every frame, fills the seven speciality labels with the names for the current
 * gamewalker.playerclass and hides each speciality button whose pickspeciality flag is 1. Classes
 * 1 to 5 each have their own set of names, and any other class leaves the labels as they were.
 * Nothing here reactivates a button, so once a flag is 1 its button stays hidden.
 */
using UnityEngine;

public class showspecialitylabels : MonoBehaviour {
	public GameObject specbutton1;
	public GameObject specbutton2;
	public GameObject specbutton3;
	public GameObject specbutton4;
	public GameObject specbutton5;
	public GameObject specbutton6;
	public GameObject specbutton7;
	public UILabel speciality1;
	public UILabel speciality2;
	public UILabel speciality3;
	public UILabel speciality4;
	public UILabel speciality5;
	public UILabel speciality6;
	public UILabel speciality7;

	void Update () {
		// Classes 1 and 3 differ only in the fourth label (Chaser against AOE-Damager), and every
		// class uses Disabler and Duelist for labels five and six.
		if (gamewalker.playerclass == 1) { speciality1.text = "Tankbuster";
			speciality2.text = "Carrycrusher";
			speciality3.text = "Burstdamager";
			speciality4.text = "Chaser";
			speciality5.text = "Disabler";
			speciality6.text = "Duelist";
			speciality7.text = "Jungleinvader";}
		if (gamewalker.playerclass == 2) { speciality1.text = "Protector";
			speciality2.text = "Soaker";
			speciality3.text = "Initiator";
			speciality4.text = "Baiter";
			speciality5.text = "Disabler";
			speciality6.text = "Duelist";
			speciality7.text = "Damager";}
		if (gamewalker.playerclass == 3) { speciality1.text = "Tankbuster";
			speciality2.text = "Carrycrusher";
			speciality3.text = "Burstdamager";
			speciality4.text = "AOE-Damager";
			speciality5.text = "Disabler";
			speciality6.text = "Duelist";
			speciality7.text = "Jungleinvader";}
		if (gamewalker.playerclass == 4) { speciality1.text = "Soaker";
			speciality2.text = "Initiator";
			speciality3.text = "Splitpusher";
			speciality4.text = "Protector";
			speciality5.text = "Disabler";
			speciality6.text = "Duelist";
			speciality7.text = "Jungleinvader";}
		if (gamewalker.playerclass == 5) { speciality1.text = "CarryAssassinator";
			speciality2.text = "Initiator";
			speciality3.text = "Chaser";
			speciality4.text = "Burstdamager";
			speciality5.text = "Disabler";
			speciality6.text = "Duelist";
			speciality7.text = "Objectivestealer";}


		// These checks run after the labels are set each frame, and a flag with any value other
		// than 1 leaves its button in whatever state it had.
		if (pickspeciality.hide1 == 1 ){ specbutton1.SetActive(false);}
		if (pickspeciality.hide2 == 1 ){ specbutton2.SetActive(false);}
		if (pickspeciality.hide3 == 1 ){ specbutton3.SetActive(false);}
		if (pickspeciality.hide4 == 1 ){ specbutton4.SetActive(false);}
		if (pickspeciality.hide5 == 1 ){ specbutton5.SetActive(false);}
		if (pickspeciality.hide6 == 1 ){ specbutton6.SetActive(false);}
		if (pickspeciality.hide7 == 1 ){ specbutton7.SetActive(false);}
	}
}
