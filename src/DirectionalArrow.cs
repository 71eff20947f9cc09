/*
 * Points this object at a target each frame. A delayed search first picks the first active pick
 * point. When that point is deactivated, the object looks for the first active drop point and
 * faces it from then on.
 */
using UnityEngine;

public class DirectionalArrow : MonoBehaviour 
{
	public int index;

	public int gameIndex;

	public Transform [] dropPoint; 
	
	public Transform [] pickPoint;
	
	Transform pickUp;
	
	Transform drop;
	
	bool canPickUp;

	bool isPickUp=true;
	// Use this for initialization
	void Start () 
	{
		index=0;
		// The search runs 0.2 s after Start. Until it finds an active pick point, canPickUp stays
		// false and Update does nothing; if no pick point is active at that moment, the arrow
		// never turns.
		Invoke ("FindActivePickPoint", 0.2f);
	}

	void FindActivePickPoint()
	{
		// Takes the first active entry in array order, so when several are active the later ones
		// are ignored.
		for (int i=0;i<pickPoint.Length;i++)
		{
			if (pickPoint [i].gameObject.activeInHierarchy) 
			{
				pickUp = pickPoint [i].transform;
				isPickUp = true;
				canPickUp = true;
				break;

			}
		}
		
	}
	
	
	void FindActiveDropPoint()
	{
		for (int i=0;i<dropPoint.Length;i++)
		{
			if (dropPoint [i].gameObject.activeInHierarchy)
			{
				drop = dropPoint [i].transform;
				isPickUp = false;
				break;
			}
		}
	}


	void Update () 
	{
		if (canPickUp) 
		{
			if (isPickUp)
			{
				if (pickUp.gameObject.activeInHierarchy) 
				{
					transform.LookAt (pickUp.position);
					isPickUp=true;
				}
				if (!pickUp.gameObject.activeInHierarchy) 
				{
					// Switches to a drop point only once one is active; until then this runs
					// again each frame.
					FindActiveDropPoint ();
				}
			} 
			else 
			{
				if (drop.gameObject.activeInHierarchy) 
				{
					transform.LookAt (drop.position);
				}
				if (!drop.gameObject.activeInHierarchy) 
				{
				}
			}
		}		
	}
}
