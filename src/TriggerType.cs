/// <summary>
/// Which end of the bike a TriggerFrontBack listens for.
/// </summary>
public enum TriggerType
{
	FrontTrigger,
	BackTrigger
}
