using UnityEngine;

/// <summary>
/// The player's stats and the counters of the ten comfort champions.
/// </summary>
public class playerstats : MonoBehaviour {
	public static int reflexes;
	public static int champion1p;
	public static int champion2p;
	public static int champion3p;
	public static int champion4p;
	public static int champion5p;
	public static int champion6p;
	public static int champion7p;
	public static int champion8p;
	public static int champion9p;
	public static int champion10p;
}
