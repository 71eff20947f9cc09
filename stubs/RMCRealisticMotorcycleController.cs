// Stand-in for the third-party motorcycle controller that drives the bike: no registry serves it. Only the
// member the game calls is here; Disable stops the bike by disabling the component.
using UnityEngine;

public class RMCRealisticMotorcycleController : MonoBehaviour
{
	public void Disable ()
	{
		enabled = false;
	}
}
