/*
 * Button that hides the full-team panel and shows the free-agent panel instead.
 */
using UnityEngine;

public class closefullteam : MonoBehaviour
{
	public GameObject fullteam;
	public GameObject freeagent;
	void OnClick(){
		freeagent.SetActive(true);
		fullteam.SetActive(false);
	}
}
