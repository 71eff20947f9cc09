/*
 * Sets the manager's tFront or tBack flag while a collider tagged "Front" or "Back" is inside this
 * trigger. The flag is cleared when that collider leaves.
 */
using UnityEngine;

public class TriggerFrontBack : MonoBehaviour 
{
	public ParkingManager manager;

	public TriggerType triggerType;

	void OnTriggerEnter (Collider col)
	{
		// Any triggerType other than FrontTrigger is treated as the back trigger.
		if (triggerType == TriggerType.FrontTrigger) 
		{
			if (col.tag == "Front") 
			{
				manager.tFront=true;
			}
		}
		else
		{
			if (col.tag == "Back") 
			{
				manager.tBack=true;

			}
		}
	}

	void OnTriggerExit (Collider col)
	{
		if (triggerType == TriggerType.FrontTrigger) 
		{
			if (col.tag == "Front") 
			{
				manager.tFront=false;
			}
		}
		else
		{
			if (col.tag == "Back") 
			{
				manager.tBack=false;
				
			}
		}
	}
}
