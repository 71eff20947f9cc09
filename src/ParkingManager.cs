using UnityEngine;

/// <summary>
/// Holds whether the bike's front and back are inside the parking spot; TriggerFrontBack sets and clears them.
/// </summary>
public class ParkingManager : MonoBehaviour 
{
	public bool tFront;

	public bool tBack;
}
