using UnityEngine;

/// <summary>
/// The last player who became a free agent.
/// </summary>
public class freeagents : MonoBehaviour {
	public static string fanamn1;
	public static int faskillstat1;
	public static string faclass1;
}
