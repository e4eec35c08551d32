// Stand-in for Unity's UnityEngine.Object, with only the members that the scripts and the example call.
namespace UnityEngine;

public class Object {
	public string name;

	/// <summary>
	/// Makes a copy of original. Like Unity, it throws an ArgumentException for null.
	/// </summary>
	public static Object Instantiate(Object original) {
		if (original == null)
			throw new System.ArgumentException("The Object you want to instantiate is null.");
		return (Object)original.MemberwiseClone();
	}
}
