// Stand-in for Unity's Resources: loads from the Resources folder beside the program.
using System.IO;

namespace UnityEngine;

public static class Resources {
	/// <summary>
	/// A file named path, with any extension, in the Resources folder; null where there is none, as in Unity.
	/// </summary>
	public static Object Load(string path) {
		string folder = Path.Combine(System.AppContext.BaseDirectory, "Resources");
		if (!Directory.Exists(folder) || Directory.GetFiles(folder, path + ".*").Length == 0)
			return null;
		return new GameObject(path);
	}
}
