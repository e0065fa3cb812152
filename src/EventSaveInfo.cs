/*
 * Declares three enums: game event kinds, event trigger kinds such as stage clear, and event
 * results starting at None.
 */
namespace Server30
{
	public enum eGameEventType
	{
		AttendantEvent = 0,
		DailyConnectEvent,
		RestReward,
		WeekendEvent,
	}

	public enum eEventType
	{
		Reinforce = 0,
		StageClear,
		ItemGet,
		Rebirth,
		Dungeon,
		WorldMapDungeon,
	}

	public enum eEventResult
	{
		None = 0,
		ReinforceSuccess,
		ReinforceFail,
	}
}
