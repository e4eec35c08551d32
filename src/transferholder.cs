using UnityEngine;

/// <summary>
/// The next transfer for the transfer list.
/// </summary>
public class transferholder : MonoBehaviour {
	public static int newtransfer;
	public static string fromteamb;
	public static string toteamb;
	public static string trnickb;
	public static string trclassb;
}
