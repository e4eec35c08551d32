// Stand-in for Unity's Random.
namespace UnityEngine;

public static class Random {
	static System.Random source = new System.Random();

	/// <summary>
	/// An int from min to max - 1: the max is left out, as in Unity.
	/// </summary>
	public static int Range(int min, int max) {
		return source.Next(min, max);
	}
}
