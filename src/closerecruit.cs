/*
 * Button that closes recruiting: it restores the news button and menu collider, hides itself and
 * sets the recruitonce flag to 1.
 */
using UnityEngine;

public class closerecruit : MonoBehaviour
{
	public GameObject RecruitCloseButton;
	public Collider menuCollider;
	public GameObject newsbutton;
	void OnClick(){
		newsbutton.SetActive(true);
		menuCollider.collider.enabled = true;
		RecruitCloseButton.SetActive(false);
		gamewalker2.recruitonce = 1;
	}
}
