using UnityEngine;

/// <summary>
/// The chosen save slot and the summary shown for each of the three slots.
/// </summary>
public class saveslotinfo : MonoBehaviour {
	public static int savenumber;
	public static int savetype1;
	public static int savetype2;
	public static int savetype3;
	public static int savedays1;
	public static int savedays2;
	public static int savedays3;
	public static int savecash1;
	public static int savecash2;
	public static int savecash3;
	public static string savenick1;
	public static string savenick2;
	public static string savenick3;
}
