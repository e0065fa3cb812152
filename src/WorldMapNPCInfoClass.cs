/*
 * Records an allocated NPC with its spot index and level, both defaulting to 1.
 */
namespace Server30
{
	public class WorldMapNPCInfoClass
	{
		public eNPCID allocatedNPC;
		public int spotIndex = 1;
		public int level = 1;
	}
}
