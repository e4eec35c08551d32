using UnityEngine;
using System;
using System.IO;
using System.Reflection;

/// <summary>
/// Saves the game to slot 1. The writer is shared with the other slots and the options.
/// </summary>
public static class SaveLoad {
	/// <summary>
	/// The classes whose public static fields make up a saved game.
	/// </summary>
	public static Type[] gameclasses = { typeof(gamewalker), typeof(gamewalker2), typeof(playerstats), typeof(Teammembers), typeof(managermaster), typeof(transferholder), typeof(freeagents), typeof(eventmapmain), typeof(pickspeciality), typeof(gamemodes), typeof(checkcontracts), typeof(buyupgrades), typeof(comfortpickmid) };

	public static void Save() {
		Write("savegame1.txt", gameclasses);
	}

	/// <summary>
	/// Writes one class.field=value line for every public static field of the classes to file in
	/// Application.persistentDataPath.
	/// </summary>
	public static void Write(string file, params Type[] classes) {
		using (StreamWriter writer = new StreamWriter(Path.Combine(Application.persistentDataPath, file))) {
			foreach (Type c in classes)
				foreach (FieldInfo field in c.GetFields(BindingFlags.Public | BindingFlags.Static))
					writer.WriteLine(c.Name + "." + field.Name + "=" + field.GetValue(null));
		}
	}
}
