/// <summary>
/// Values are implicit, so Game is 0 and System is 1.
/// </summary>
public enum AnnouncementType
{
	Game,
	System,
	// The name the announcement panel opens on by default
	Activity = Game
}
