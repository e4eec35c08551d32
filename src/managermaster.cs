using UnityEngine;

/// <summary>
/// The decision that the manager desk is waiting for.
/// </summary>
public class managermaster : MonoBehaviour {
	public static int besluttyp;
}
