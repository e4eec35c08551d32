/// <summary>
/// Saves the game to slot 3.
/// </summary>
public static class SaveLoad3 {
	public static void Save3() {
		SaveLoad.Write("savegame3.txt", SaveLoad.gameclasses);
	}
}
