using UnityEngine;

/// <summary>
/// Game state beside gamewalker.
/// </summary>
public class gamewalker2 : MonoBehaviour {
	public static int recruitonce;
}
