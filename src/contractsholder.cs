/*
 * Fills the contracts screen each time it is enabled, with one name label and one status label per
 * team slot. Days left are the shared contract length minus the day counter from checkcontracts.
 * One or more days shows the weekly salary and the days remaining, while zero or less shows that
 * the contract has expired. Slots whose plats is 0 are then overwritten with "No contract" and an
 * empty status, so that check must stay last.
 */
using UnityEngine;

public class contractsholder : MonoBehaviour
{
	public UILabel p1contractname;
	public UILabel p1expiresin;
	public UILabel p2contractname;
	public UILabel p2expiresin;
	public UILabel p3contractname;
	public UILabel p3expiresin;
	public UILabel p4contractname;
	public UILabel p4expiresin;
	public UILabel p5contractname;
	public UILabel p5expiresin;		
	
	private int contractdays1;
	private int contractdays2;
	private int contractdays3;
	private int contractdays4;
	private int contractdays5;
	
	/// <summary>
	/// Reads only static state, so the screen reflects the values at the moment it is enabled and
	/// is not refreshed while it stays open.
	/// </summary>
	void OnEnable()
	{
		
		p1contractname.text = Teammembers.tmnameage1 + " a.k.a " + Teammembers.tmnick1;
		p2contractname.text = Teammembers.tmnameage2 + " a.k.a " + Teammembers.tmnick2;
		p3contractname.text = Teammembers.tmnameage3 + " a.k.a " + Teammembers.tmnick3;
		p4contractname.text = Teammembers.tmnameage4 + " a.k.a " + Teammembers.tmnick4;
		p5contractname.text = Teammembers.tmnameage5 + " a.k.a " + Teammembers.tmnick5;

		
		// Example: length 40 and counter 33 give 7, shown as "expires in 7 days". Length 30 and
		// counter 36 give -6, which falls in the expired branch.
		contractdays1 = checkcontracts.contractexp1 - checkcontracts.contractp1;
		contractdays2 = checkcontracts.contractexp2 - checkcontracts.contractp2;
		contractdays3 = checkcontracts.contractexp3 - checkcontracts.contractp3;
		contractdays4 = checkcontracts.contractexp4 - checkcontracts.contractp4;
		contractdays5 = checkcontracts.contractexp5 - checkcontracts.contractp5;
		
		if(contractdays1 >= 1)
			p1expiresin.text = "Current salary: " + Teammembers.tmsalary1 + "/week\nContract expires in " + contractdays1 + " days";
	
		// Zero and negative values both count as expired, so every value lands in exactly one of
		// the two branches.
		if(contractdays1 <= 0)
			p1expiresin.text = "Current salary: " + Teammembers.tmsalary1 + "/week\nContract has expired, player can leave at any time";	

		
		if(contractdays2 >= 1)
			p2expiresin.text = "Current salary: " + Teammembers.tmsalary2 + "/week\nContract expires in " + contractdays2 + " days";
	
		if(contractdays2 <= 0)
			p2expiresin.text = "Current salary: " + Teammembers.tmsalary2 + "/week\nContract has expired, player can leave at any time";	


		if(contractdays3 >= 1)
			p3expiresin.text = "Current salary: " + Teammembers.tmsalary3 + "/week\nContract expires in " + contractdays3 + " days";	
		
		if(contractdays3 <= 0)
			p3expiresin.text = "Current salary: " + Teammembers.tmsalary3 + "/week\nContract has expired, player can leave at any time";			
		
		
		if(contractdays4 >= 1)
			p4expiresin.text = "Current salary: " + Teammembers.tmsalary4 + "/week\nContract expires in " + contractdays4 + " days";	
		
		if(contractdays4 <= 0)
			p4expiresin.text = "Current salary: " + Teammembers.tmsalary4 + "/week\nContract has expired, player can leave at any time";	
		
		
		if(contractdays5 >= 1)		
			p5expiresin.text = "Current salary: " + Teammembers.tmsalary5 + "/week\nContract expires in " + contractdays5 + " days";
			
		if(contractdays5 <= 0)	
			p5expiresin.text = "Current salary: " + Teammembers.tmsalary5 + "/week\nContract has expired, player can leave at any time";
			
			
		// Runs after the salary text so an empty slot never shows a stale contract, whatever its
		// counter and length hold.
		if(Teammembers.plats1 == 0)
		{
			p1contractname.text = "No contract";
			p1expiresin.text = "";
		}
		
		if(Teammembers.plats2 == 0)
		{
			p2contractname.text = "No contract";
			p2expiresin.text = "";
		}
		
		if(Teammembers.plats3 == 0)
		{
			p3contractname.text = "No contract";
			p3expiresin.text = "";
		}	

		if(Teammembers.plats4 == 0)
		{
			p4contractname.text = "No contract";
			p4expiresin.text = "";
		}	

		if(Teammembers.plats5 == 0)
		{
			p5contractname.text = "No contract";
			p5expiresin.text = "";
		}			
			
	}
}
