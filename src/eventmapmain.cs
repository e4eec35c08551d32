using UnityEngine;

/// <summary>
/// The cup that is being started on the event map.
/// </summary>
public class eventmapmain : MonoBehaviour {
	public static int starteventid;
	public static int natidcup;
	public static int cuptype;
}
