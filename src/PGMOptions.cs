/// <summary>
/// Saves the options: the chosen slot and the summary of each save slot.
/// </summary>
public static class PGMOptions {
	public static void SaveOptions() {
		SaveLoad.Write("options.txt", typeof(saveslotinfo));
	}
}
