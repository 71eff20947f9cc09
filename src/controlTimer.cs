/*
 * Sets the sibling timer's startTimer to 1 on hitting "startRace" and to 0 on hitting
 * "finishRace".
 */
using UnityEngine;

public class controlTimer : MonoBehaviour {

	
	
	void OnControllerColliderHit(ControllerColliderHit hit)
	{
		if(hit.gameObject.name=="startRace")
			setTimer(1);
		if(hit.gameObject.name=="finishRace")
			setTimer(0);
	}
	
	void setTimer(int t)
	{
		GetComponent<timer>().startTimer=t;
	}
}
