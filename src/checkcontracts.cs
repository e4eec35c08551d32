/*
 * Runs a contract check each time the object is enabled, for five team slots whose day counters
 * and contract lengths are static and shared with the contracts screen. For each slot it works out
 * how far the counter stands from the contract length, rolls a new length for slots whose counter
 * is 0, and raises a renewal popup for any slot past its length. A slot more than five days past
 * its length is released: the player goes to the transfer record and free-agent slot 1, and the
 * team slot, salary and class are cleared. All popups share two labels, so when several slots
 * trigger, the last one written is the one shown.
 */
using UnityEngine;

public class checkcontracts : MonoBehaviour
{
	/// <summary>
	/// Per-slot day counters, one per team slot; a counter of 0 makes OnEnable roll a fresh
	/// contract length for that slot.
	/// </summary>
	public static int contractp1;
	public static int contractp2;
	public static int contractp3;
	public static int contractp4;
	public static int contractp5;
	/// <summary>
	/// Per-slot contract lengths in days, each compared against the matching counter.
	/// </summary>
	public static int contractexp1;
	public static int contractexp2;
	public static int contractexp3;
	public static int contractexp4;
	public static int contractexp5;
	/// <summary>
	/// Per-slot salary values kept statically; OnEnable neither reads nor writes them.
	/// </summary>
	public static int newsalaryc1;
	public static int newsalaryc2;
	public static int newsalaryc3;
	public static int newsalaryc4;
	public static int newsalaryc5;	
	/// <summary>
	/// Shared popup labels; every triggered slot overwrites both, so only the last message set in
	/// one OnEnable survives.
	/// </summary>
	public UILabel popuptitle;	
	public UILabel popuptexten;	
	/// <summary>
	/// Hidden whenever a player is released.
	/// </summary>
	public GameObject playbutton;
	/// <summary>
	/// Days left for each slot (length minus counter); this is negative once the counter has passed
	/// the length.
	/// </summary>
	private int bosmandays1;
	private int bosmandays2;
	private int bosmandays3;
	private int bosmandays4;
	private int bosmandays5;
	private void OnEnable()
	{
		// These are taken before any new length is rolled, so the release checks below use the
		// length as it stood on entry. Example: length 30 and counter 36 give -6.
		bosmandays1 = contractexp1 - contractp1;
		bosmandays2 = contractexp2 - contractp2;
		bosmandays3 = contractexp3 - contractp3;
		bosmandays4 = contractexp4 - contractp4;
		bosmandays5 = contractexp5 - contractp5;
		
		// A zero counter means no running contract. Random.Range with int arguments excludes the
		// upper bound, so the new length is 25 to 59 days, and the expiry check below cannot fire
		// for this slot in the same pass.
		if(contractp1 == 0)
			contractexp1 = Random.Range(25,60);
			
		if(contractp2 == 0)
			contractexp2 = Random.Range(25,60);
		
		if(contractp3 == 0)
			contractexp3 = Random.Range(25,60);	
			
		if(contractp4 == 0)
			contractexp4 = Random.Range(25,60);		

		if(contractp5 == 0)
			contractexp5 = Random.Range(25,60);
		
		// Counter past the length asks for a renewal. Decision types 21 to 25 match slots 1 to 5,
		// and newsready flags the popup for display.
		if(contractp1 > contractexp1)
		{
			popuptitle.text = "New contract for " + Teammembers.tmnick1;
            popuptexten.text = Teammembers.tmnick1 + " contract has expired and must be renewed\nCheck your managerdesk regarding this matter";
			managermaster.besluttyp = 21;
			gamewalker.newsready = 1;
		}
		
		if(contractp2 > contractexp2)
		{
			popuptitle.text = Teammembers.tmnick2 + " is demanding a new contract";
            popuptexten.text = Teammembers.tmnick2 + " contract has expired and must be renewed\nCheck your managerdesk regarding this matter";
			managermaster.besluttyp = 22;
			gamewalker.newsready = 1;
		}
		
		if(contractp3 > contractexp3)
		{
			popuptitle.text = Teammembers.tmnick3 + " contract has expired";
            popuptexten.text = Teammembers.tmnick3 + " has agreed to a new contract\nCheck your managerdesk regarding this matter";
			managermaster.besluttyp = 23;
			gamewalker.newsready = 1;
		}	
		
		if(contractp4 > contractexp4)
		{
			popuptitle.text = Teammembers.tmnick4 + " contract has expired";
            popuptexten.text = Teammembers.tmnick4 + " has agreed to a new contract\nCheck your managerdesk regarding this matter";
			managermaster.besluttyp = 24;
			gamewalker.newsready = 1;
		}	

        if(contractp5 > contractexp5)
		{
			popuptitle.text = Teammembers.tmnick5 + " contract negotiations";
            popuptexten.text = Teammembers.tmnick5 + " will sign a new contract\nCheck your managerdesk regarding this matter";
			managermaster.besluttyp = 25;
			gamewalker.newsready = 1;
		}	
		
		// ingen kontrakt skrev under nya - lämnar omedelbart
		
		if(bosmandays1 < -5) // 5 dagar efter kontraktslut får spelaren ett svar av agenten om old contract
		{
			// More than five days past expiry releases the player, for example length 30 and
			// counter 36 giving -6. This block runs after the renewal checks, so its popup and
			// decision type 0 replace any renewal request set above.
			popuptitle.text = Teammembers.tmnick1 + " becomes free agent";
			popuptexten.text = Teammembers.tmnick1 + " did not sign a new contract\nHe will now become a free agent";
			managermaster.besluttyp = 0;
			gamewalker.newsready = 1;
				
			// Records the move to free agency from the player's current team.
			transferholder.newtransfer = 1;
			transferholder.fromteamb = gamewalker.teamname;
			transferholder.toteamb = "Free Agent (No Team)";
			transferholder.trnickb = Teammembers.tmnick1;
			transferholder.trclassb = Teammembers.tmrole1;				
			
			// Every slot's release writes to free-agent slot 1, so a second release in the same
			// pass overwrites the first.
			freeagents.fanamn1 = Teammembers.tmnick1;
			freeagents.faskillstat1 = Teammembers.tmst1;
			freeagents.faclass1 = Teammembers.tmrole1;				
			// Clearing the slot, salary and class empties the team position; the contracts screen
			// shows "No contract" for a slot whose plats is 0.
			Teammembers.plats1 = 0;
			playbutton.SetActive(false);
			Teammembers.tmsalary1 = 0;
			Teammembers.setclasstype1 = 0;
			
			// Resetting the counter makes the next OnEnable roll a new length for this slot while
			// the counter is still 0.
			contractp1 = 0;
		}
		
		// Same release as slot 1, with a "left the team" message.
		if(bosmandays2 < -5) // 5 dagar efter kontraktslut får spelaren ett svar av agenten om old contract
		{	
			popuptitle.text = Teammembers.tmnick2 + " has left the team";
			popuptexten.text = Teammembers.tmnick2 + " did not sign a new contract in time\nHe left the team this morning";
			managermaster.besluttyp = 0;
			gamewalker.newsready = 1;
				
			transferholder.newtransfer = 1;
			transferholder.fromteamb = gamewalker.teamname;
			transferholder.toteamb = "Free Agent (No Team)";
			transferholder.trnickb = Teammembers.tmnick2;
			transferholder.trclassb = Teammembers.tmrole2;
				
			freeagents.fanamn1 = Teammembers.tmnick2;
			freeagents.faskillstat1 = Teammembers.tmst2;
			freeagents.faclass1 = Teammembers.tmrole2;
			Teammembers.plats2 = 0;
			playbutton.SetActive(false);
			Teammembers.tmsalary2 = 0;
			Teammembers.setclasstype2 = 0;
			
			contractp2 = 0;
		}
		
		if(bosmandays3 < -5) // 5 dagar efter kontraktslut får spelaren ett svar av agenten om old contract
		{	
			popuptitle.text = Teammembers.tmnick3 + " has left the team";
			popuptexten.text = Teammembers.tmnick3 + " did not sign a new contract in time\nHe left the team this morning";
			managermaster.besluttyp = 0;
			gamewalker.newsready = 1;
				
			transferholder.newtransfer = 1;
			transferholder.fromteamb = gamewalker.teamname;
			transferholder.toteamb = "Free Agent (No Team)";
			transferholder.trnickb = Teammembers.tmnick3;
			transferholder.trclassb = Teammembers.tmrole3;
				
			freeagents.fanamn1 = Teammembers.tmnick3;
			freeagents.faskillstat1 = Teammembers.tmst3;
			freeagents.faclass1 = Teammembers.tmrole3;
			Teammembers.plats3 = 0;
			playbutton.SetActive(false);
			Teammembers.tmsalary3 = 0;
			Teammembers.setclasstype3 = 0;
			
			contractp3 = 0;
		}

		if(bosmandays4 < -5) // 5 dagar efter kontraktslut får spelaren ett svar av agenten om old contract
		{	
			popuptitle.text = Teammembers.tmnick4 + " has left the team";
			popuptexten.text = Teammembers.tmnick4 + " did not sign a new contract in time\nHe left the team this morning";
			managermaster.besluttyp = 0;
			gamewalker.newsready = 1;
				
			transferholder.newtransfer = 1;
			transferholder.fromteamb = gamewalker.teamname;
			transferholder.toteamb = "Free Agent (No Team)";
			transferholder.trnickb = Teammembers.tmnick4;
			transferholder.trclassb = Teammembers.tmrole4;
				
			freeagents.fanamn1 = Teammembers.tmnick4;
			freeagents.faskillstat1 = Teammembers.tmst4;
			freeagents.faclass1 = Teammembers.tmrole4;
			Teammembers.plats4 = 0;
			playbutton.SetActive(false);
			Teammembers.tmsalary4 = 0;
			Teammembers.setclasstype4 = 0;

			contractp4 = 0;
		}

		if(bosmandays5 < -5) // 5 dagar efter kontraktslut får spelaren ett svar av agenten om old contract
		{	
			popuptitle.text = Teammembers.tmnick5 + " becomes free agent";
			popuptexten.text = Teammembers.tmnick5 + " did not sign a new contract\nHe will now become a free agent";
			managermaster.besluttyp = 0;
			gamewalker.newsready = 1;
			
			transferholder.newtransfer = 1;
			transferholder.fromteamb = gamewalker.teamname;
			transferholder.toteamb = "Free Agent (No Team)";
			transferholder.trnickb = Teammembers.tmnick5;
			transferholder.trclassb = Teammembers.tmrole5;
				
			freeagents.fanamn1 = Teammembers.tmnick5;
			freeagents.faskillstat1 = Teammembers.tmst5;
			freeagents.faclass1 = Teammembers.tmrole5;
			Teammembers.plats5 = 0;
			playbutton.SetActive(false);
			Teammembers.tmsalary5 = 0;
			Teammembers.setclasstype5 = 0;
			
			contractp5 = 0;
		}	
	}
}
