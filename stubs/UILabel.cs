// Stand-in for NGUI's UILabel: only its text.
public class UILabel : UnityEngine.MonoBehaviour {
	public string text;
}
