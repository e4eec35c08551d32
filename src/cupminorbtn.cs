/*
 * Cup button that stores its inspector-set number as the cup nation id, sets the start event id to
 * 1 and opens the cup panel.
 */
using UnityEngine;

public class cupminorbtn : MonoBehaviour
{
	public int landnr;
	public GameObject Open;
	void OnClick(){
		eventmapmain.natidcup = landnr;
		eventmapmain.starteventid = 1;
		Open.SetActive(true);
	}
}
