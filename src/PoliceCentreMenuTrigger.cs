/*
 * When a collider tagged "Player" enters this trigger, the driving test menu is shown and the
 * canvas hidden; leaving swaps them back.
 */
using UnityEngine;
using UnityEngine.UI;

public class PoliceCentreMenuTrigger : MonoBehaviour{

	public GameObject PoliceDrivingTestMenu;
	public GameObject Canvas;
	bool insideTrigger;



	void OnTriggerEnter(Collider other)
	{
		// Colliders with any other tag are ignored.
		if (other.tag == "Player")
		{
			insideTrigger = true;
			PoliceDrivingTestMenu.SetActive (true);
			Canvas.SetActive (false);

		}
	}
	void OnTriggerExit(Collider other)
	{
		if (other.tag == "Player")
		{
			insideTrigger = false;
			PoliceDrivingTestMenu.SetActive (false);
			Canvas.SetActive (true);
		}
	}




}
