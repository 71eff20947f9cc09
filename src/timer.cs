using UnityEngine;

/// <summary>
/// Whether the race timer runs: controlTimer sets startTimer to 1 at "startRace" and to 0 at "finishRace".
/// </summary>
public class timer : MonoBehaviour 
{
	public int startTimer;
}
