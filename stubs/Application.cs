// Stand-in for Unity's Application: the save folder is the current folder.
namespace UnityEngine;

public static class Application {
	public static string persistentDataPath => System.IO.Directory.GetCurrentDirectory();
}
