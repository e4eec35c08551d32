/*
 * Buy buttons for research upgrades: the item id selects an esportpoints price and sometimes a fan
 * minimum, and a paid purchase sets the static upgrade level and starts the matching research.
 */
using UnityEngine;

public class buyupgrades : MonoBehaviour {
	public static int fobaupgrades; //0 ingen ugrade köpt, 1 första upgraden köpt, 2 sista köpt.
	public static int streamupgrades;
	/// <summary>
	/// Set per button: ids 1 and 5 are stream upgrades, ids 2 to 4 are foba upgrades, and any other
	/// id buys nothing.
	/// </summary>
	public  int upgradeitemid;
	
	void OnClick () { //köpknapp
		Upgradeitemlink ();
	}
	
	void Upgradeitemlink () {
		// Each test such as > 69 means at least the price, so a purchase never takes points below
		// zero.
		if (upgradeitemid == 5 && gamewalker.fans > 399 && gamewalker.esportpoints > 69 ) {
			gamewalker.esportpoints-=70;
			streamupgrades=2; 
			gamewalker.researchstarted = 1;
			gamewalker.activeresearch = 4;}
		// Item 4 requires a foba upgrade already bought; for example, fobaupgrades 1 and 30 points
		// give 0 points and level 2.
		if (upgradeitemid == 4 && gamewalker.esportpoints > 29 && fobaupgrades > 0) {
			gamewalker.esportpoints-=30;
			fobaupgrades=2;
			gamewalker.researchstarted = 1;
			gamewalker.activeresearch = 6; }
		if (upgradeitemid == 3 && gamewalker.esportpoints > 14) {
			gamewalker.esportpoints-=15;
			fobaupgrades=2;
			gamewalker.researchstarted = 1;
			gamewalker.activeresearch = 3; }
		if (upgradeitemid == 2 && gamewalker.esportpoints > 9) {
			gamewalker.esportpoints-=10;
			fobaupgrades=1; 
			gamewalker.researchstarted = 1;
			gamewalker.activeresearch = 2; }
		if (upgradeitemid == 1 && gamewalker.fans > 249 && gamewalker.esportpoints > 49 ) {
			gamewalker.esportpoints-=50;
			streamupgrades=1; 
			gamewalker.researchstarted = 1;
			gamewalker.activeresearch = 1; }
	}
}
