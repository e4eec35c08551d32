/*
 * Close button that resets the cup start event id to 0 and swaps the open and close objects.
 */
using UnityEngine;

public class closecuptycoon : MonoBehaviour
{
	public GameObject open;
	public GameObject close;
	void OnClick(){
		eventmapmain.starteventid = 0;
		open.SetActive(true);
		close.SetActive(false);
	}
}
