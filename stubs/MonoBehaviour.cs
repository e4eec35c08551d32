// Stand-in for Unity's MonoBehaviour: coroutines that wait on WaitForSeconds against a clock that the host moves on.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour : Component {
	static float time;
	static List<(float due, IEnumerator routine)> waiting = new List<(float, IEnumerator)>();

	public void StartCoroutine(string methodName) {
		StartCoroutine((IEnumerator)GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null));
	}

	/// <summary>
	/// Runs the routine at once up to its first yield.
	/// </summary>
	public void StartCoroutine(IEnumerator routine) {
		Resume(routine);
	}

	static void Resume(IEnumerator routine) {
		if (routine.MoveNext())
			waiting.Add((time + ((WaitForSeconds)routine.Current).seconds, routine));
	}

	/// <summary>
	/// Moves the clock on by seconds and runs, in order, every coroutine step that falls due in that time.
	/// </summary>
	public static void Advance(float seconds) {
		float end = time + seconds;
		while (true) {
			int next = -1;
			for (int i = 0; i < waiting.Count; i++)
				if (waiting[i].due <= end && (next < 0 || waiting[i].due < waiting[next].due))
					next = i;
			if (next < 0)
				break;
			IEnumerator routine = waiting[next].routine;
			time = waiting[next].due;
			waiting.RemoveAt(next);
			Resume(routine);
		}
		time = end;
	}
}
