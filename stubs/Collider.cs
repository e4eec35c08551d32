// Stand-in for Unity's Collider: only whether it takes clicks.
namespace UnityEngine;

public class Collider : Component {
	public bool enabled = true;
}
