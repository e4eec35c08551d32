/*
 * Button that closes the news panel and re-enables the menu collider so the menu accepts clicks
 * again.
 */
using UnityEngine;

public class closenews2 : MonoBehaviour
{
	public Collider menuCollider;
	public GameObject news;
	void OnClick(){
		menuCollider.collider.enabled = true;
		news.SetActive(false);
	}
}
