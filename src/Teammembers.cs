/*
 * Holds the team slots as static fields, so all scripts share one copy; SaveLoad lists this class
 * among the game classes, so each field is written to a saved game as a Teammembers.field=value
 * line.
 */
using UnityEngine;

/// <summary>
/// The five team slots: nick, name and age, role, skill, salary, whether the slot is taken and its class type.
/// </summary>
public class Teammembers : MonoBehaviour {
	/// <summary>
	/// Slot n uses the fields ending in n; the contract tests treat plats 0 as an empty slot, and
	/// expect a released player's plats, tmsalary and setclasstype to be set back to 0.
	/// </summary>
	public static string tmnick1;
	public static string tmnick2;
	public static string tmnick3;
	public static string tmnick4;
	public static string tmnick5;
	public static string tmnameage1;
	public static string tmnameage2;
	public static string tmnameage3;
	public static string tmnameage4;
	public static string tmnameage5;
	public static string tmrole1;
	public static string tmrole2;
	public static string tmrole3;
	public static string tmrole4;
	public static string tmrole5;
	public static int tmst1;
	public static int tmst2;
	public static int tmst3;
	public static int tmst4;
	public static int tmst5;
	public static int tmsalary1;
	public static int tmsalary2;
	public static int tmsalary3;
	public static int tmsalary4;
	public static int tmsalary5;
	public static int plats1;
	public static int plats2;
	public static int plats3;
	public static int plats4;
	public static int plats5;
	public static int setclasstype1;
	public static int setclasstype2;
	public static int setclasstype3;
	public static int setclasstype4;
	public static int setclasstype5;
}
