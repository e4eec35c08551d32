using UnityEngine;

/// <summary>
/// The game mode of the running game.
/// </summary>
public class gamemodes : MonoBehaviour {
	public static int gmode;
}
