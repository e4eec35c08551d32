using UnityEngine;

/// <summary>
/// The team's main state: money, fans, points, research, the day count and the news pop-up.
/// </summary>
public class gamewalker : MonoBehaviour {
	public static int cash;
	public static int gearprice;
	public static int gearcost;
	public static int dialognews;
	public static int fans;
	public static int esportpoints;
	public static int researchstarted;
	public static int activeresearch;
	public static int activateteam;
	public static int days;
	public static string gamername;
	public static string teamname;
	public static int newsready;
	public static int playerclass;
}
