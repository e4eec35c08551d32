using UnityEngine;

/// <summary>
/// Comfort champion picks for the mid player. The statics hold up to ten picked champion ids in
/// pick order and are shared by every instance of this button.
/// </summary>
public class comfortpickmid : MonoBehaviour {
	/// <summary>
	/// Number of filled comfort slots, from 0 to 10. It only rises by one per new pick and never
	/// passes 10, because the ==10 branches catch that case before any increment.
	/// </summary>
	public static int totalchampions;
	public static int comfortchampion1;
	public static int comfortchampion2;
	public static int comfortchampion3;
	public static int comfortchampion4;
	public static int comfortchampion5;
	public static int comfortchampion6;
	public static int comfortchampion7;
	public static int comfortchampion8;
	public static int comfortchampion9;
	public static int comfortchampion10;
	/// <summary>
	/// Set per button in the inspector and compared against the stored slot ids.
	/// </summary>
	public int         	championid;
	/// <summary>
	/// Every path through OnClick hides this window, whether a champion is stored, boosted or
	/// turned away.
	/// </summary>
	public GameObject 	closewindow;                               

	/// <summary>
	/// Only slots 1 to totalchampions are checked, so an unfilled slot still at its default is
	/// never matched. A champion already picked gets +15 on its own championNp counter instead of a
	/// new slot. Example: totalchampions 3 and comfortchampion2 = 12; clicking id 12 gives
	/// champion2p += 15 and the count stays 3.
	/// </summary>
	void OnClick () { 
		// With one pick so far, only slot 1 can match.
		if (totalchampions == 1 && comfortchampion1 == championid) {
			playerstats.champion1p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			// activeresearch 5 is set on every path that closes the window, for a new pick and a
			// boost alike.
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 2 && comfortchampion1 == championid) {
			playerstats.champion1p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 2 && comfortchampion2 == championid) {  
			playerstats.champion2p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 3 && comfortchampion1 == championid) {
			playerstats.champion1p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 3 && comfortchampion2 == championid) { 
			playerstats.champion2p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 3 && comfortchampion3 == championid) { 
			playerstats.champion3p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 4 && comfortchampion1 == championid) { 
			playerstats.champion1p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 4 && comfortchampion2 == championid) { 
			playerstats.champion2p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 4 && comfortchampion3 == championid) { 
			playerstats.champion3p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 4 && comfortchampion4 == championid) { 
			playerstats.champion4p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 5 && comfortchampion1 == championid) { 
			playerstats.champion1p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 5 && comfortchampion2 == championid) { 
			playerstats.champion2p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 5 && comfortchampion3 == championid) { 
			playerstats.champion3p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 5 && comfortchampion4 == championid) { 
			playerstats.champion4p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 5 && comfortchampion5 == championid) { 
			playerstats.champion5p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 6 && comfortchampion1 == championid) { 
			playerstats.champion1p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 6 && comfortchampion2 == championid) { 
			playerstats.champion2p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 6 && comfortchampion3 == championid) { 
			playerstats.champion3p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 6 && comfortchampion4 == championid) { 
			playerstats.champion4p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 6 && comfortchampion5 == championid) { 
			playerstats.champion5p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 6 && comfortchampion6 == championid) { 
			playerstats.champion6p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 7 && comfortchampion1 == championid) { 
			playerstats.champion1p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 7 && comfortchampion2 == championid) { 
			playerstats.champion2p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 7 && comfortchampion3 == championid) { 
			playerstats.champion3p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 7 && comfortchampion4 == championid) { 
			playerstats.champion4p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 7 && comfortchampion5 == championid) { 
			playerstats.champion5p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 7 && comfortchampion6 == championid) { 
			playerstats.champion6p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 7 && comfortchampion7 == championid) { 
			playerstats.champion7p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 8 && comfortchampion1 == championid) { 
			playerstats.champion1p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 8 && comfortchampion2 == championid) { 
			playerstats.champion2p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 8 && comfortchampion3 == championid) { 
			playerstats.champion3p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 8 && comfortchampion4 == championid) { 
			playerstats.champion4p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 8 && comfortchampion5 == championid) { 
			playerstats.champion5p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 8 && comfortchampion6 == championid) { 
			playerstats.champion6p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 8 && comfortchampion7 == championid) { 
			playerstats.champion7p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 8 && comfortchampion8 == championid) { 
			playerstats.champion8p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 9 && comfortchampion1 == championid) { 
			playerstats.champion1p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 9 && comfortchampion2 == championid) { 
			playerstats.champion2p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 9 && comfortchampion3 == championid) { 
			playerstats.champion3p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 9 && comfortchampion4 == championid) { 
			playerstats.champion4p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 9 && comfortchampion5 == championid) { 
			playerstats.champion5p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 9 && comfortchampion6 == championid) { 
			playerstats.champion6p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 9 && comfortchampion7 == championid) { 
			playerstats.champion7p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 9 && comfortchampion8 == championid) { 
			playerstats.champion8p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 9 && comfortchampion9 == championid) { 
			playerstats.champion9p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 10 && comfortchampion1 == championid) { 
			playerstats.champion1p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 10 && comfortchampion2 == championid) { 
			playerstats.champion2p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 10 && comfortchampion3 == championid) { 
			playerstats.champion3p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 10 && comfortchampion4 == championid) { 
			playerstats.champion4p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 10 && comfortchampion5 == championid) { 
			playerstats.champion5p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 10 && comfortchampion6 == championid) { 
			playerstats.champion6p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 10 && comfortchampion7 == championid) { 
			playerstats.champion7p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 10 && comfortchampion8 == championid) { 
			playerstats.champion8p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 10 && comfortchampion9 == championid) { 
			playerstats.champion9p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else if (totalchampions == 10 && comfortchampion10 == championid) { 
			playerstats.champion10p+=15; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		}   else if (totalchampions == 10) { closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		} else {
			// The count must rise before Pickcomfort, which uses the new count as the slot number.
			// Swapping the two would overwrite the last filled slot, and with a count of 0 nothing
			// would be stored. Example: count 4 and a new id 9 give count 5 and comfortchampion5 =
			// 9.
			totalchampions++;
			Pickcomfort(); }
	}
	
	/// <summary>
	/// Writes championid into the slot numbered by totalchampions, which OnClick has already raised
	/// into 1 to 10. A count outside that range matches no branch, stores nothing and leaves the
	/// window open.
	/// </summary>
	void Pickcomfort () { 
		if (totalchampions == 1) {
		// First pick ever: totalchampions has just gone from 0 to 1.
		comfortchampion1 = championid; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
	}	else if (totalchampions == 2) {
		comfortchampion2 = championid; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		}	else if (totalchampions == 3) {
		comfortchampion3 = championid; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5;
			}	else if (totalchampions == 4) {
		comfortchampion4 = championid; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5;
		}	else if (totalchampions == 5) {
		comfortchampion5 = championid; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5;
		}	else if (totalchampions == 6) {
		comfortchampion6 = championid; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5;
		}	else if (totalchampions == 7) {
		comfortchampion7 = championid; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5;
		}	else if (totalchampions == 8) {
		comfortchampion8 = championid; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5; 
		}	else if (totalchampions == 9) {
		comfortchampion9 = championid; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5;
		}	else if (totalchampions == 10) {
		// Tenth and last slot. After this, new ids reach the ==10 branch in OnClick and are not
		// stored.
		comfortchampion10 = championid; closewindow.SetActive(false);
			gamewalker.researchstarted = 1; //ge research klart för midvalet. 
			gamewalker.activeresearch = 5;
		}
	}

}
