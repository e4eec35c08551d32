// Stand-in for Unity's WaitForSeconds: a coroutine that yields it goes on once the clock has moved on by seconds.
namespace UnityEngine;

public class WaitForSeconds {
	public float seconds;

	public WaitForSeconds(float seconds) {
		this.seconds = seconds;
	}
}
