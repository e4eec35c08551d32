using UnityEngine;

/// <summary>
/// Speciality buttons to hide: 1 hides that button.
/// </summary>
public class pickspeciality : MonoBehaviour {
	public static int hide1;
	public static int hide2;
	public static int hide3;
	public static int hide4;
	public static int hide5;
	public static int hide6;
	public static int hide7;
}
