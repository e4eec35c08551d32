/// <summary>
/// Saves the game to slot 2.
/// </summary>
public static class SaveLoad2 {
	public static void Save2() {
		SaveLoad.Write("savegame2.txt", SaveLoad.gameclasses);
	}
}
