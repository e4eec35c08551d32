/*
 * Its Start and Update are empty, so attaching it does nothing.
 */
using UnityEngine;

public class cupsimulator : MonoBehaviour {




	void Start () {
	

	
	}
	

	void Update () {
	
	}


}
