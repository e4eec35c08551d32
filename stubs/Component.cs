// Stand-in for Unity's Component: a part of a GameObject.
namespace UnityEngine;

public class Component : Object {
	public GameObject gameObject { get; internal set; }
	/// <summary>
	/// The Collider on the same GameObject.
	/// </summary>
	public Collider collider => gameObject.GetComponent<Collider>();
}
