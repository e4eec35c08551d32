/*
 * On click, saves the game into the slot chosen by saveslotinfo.savenumber, copies that slot's
 * summary (mode, days, cash, player name), saves the options, then shows a confirmation for one
 * second.
 */
using UnityEngine;
using System.Collections;

public class SaveGameButton : MonoBehaviour {
	
	public GameObject gamesavedok;
	
	
	void OnClick () {
		// Slots 1 to 3 each have their own save routine and summary fields; any other savenumber
		// saves nothing, but the confirmation below still shows.
		if (saveslotinfo.savenumber == 1){
		SaveLoad.Save();
		saveslotinfo.savetype1 = gamemodes.gmode;
		saveslotinfo.savedays1 = gamewalker.days;
		saveslotinfo.savecash1 = gamewalker.cash;
		saveslotinfo.savenick1 = gamewalker.gamername;
		PGMOptions.SaveOptions();
		}
		if (saveslotinfo.savenumber == 2){
		SaveLoad2.Save2();
		saveslotinfo.savetype2 = gamemodes.gmode;
		saveslotinfo.savedays2 = gamewalker.days;
		saveslotinfo.savecash2 = gamewalker.cash;
		saveslotinfo.savenick2 = gamewalker.gamername;
		PGMOptions.SaveOptions();
		}
		if (saveslotinfo.savenumber == 3){
		SaveLoad3.Save3();
		saveslotinfo.savetype3 = gamemodes.gmode;
		saveslotinfo.savedays3 = gamewalker.days;
		saveslotinfo.savecash3 = gamewalker.cash;
		saveslotinfo.savenick3 = gamewalker.gamername;
		PGMOptions.SaveOptions();
		}
		StartCoroutine (gameSaved());
	}
	
	public IEnumerator gameSaved() {
		gamesavedok.SetActive (true);
		yield return new WaitForSeconds (1.0F);
		gamesavedok.SetActive (false);
	}
}
