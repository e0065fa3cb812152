/*
 * Tracks how often a world map dungeon was cleared, and when.
 */
namespace Server30
{
	public class WorldMapDungeonInfoClass
	{
		public int clearedCount = 0;
		public string lastClearedTime = string.Empty;
	}
}
