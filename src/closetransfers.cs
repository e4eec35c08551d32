/*
 * Button that hides the transfers panel and shows the league panel in its place.
 */
using UnityEngine;

public class closetransfers : MonoBehaviour
{
	public GameObject transfers;
	public GameObject liga;
	void OnClick(){
		liga.SetActive(true);
		transfers.SetActive(false);
	}
}
