/*
 * Lists asset kinds; only the eight entries before Max size the saved asset array.
 */
namespace Server30
{
	public enum eAssetType
	{
		Jewel = 0,
		Gold,
		Silver,
		RebirthPoint,
		DungeonTicket,
		PvPTicket,
		HonorPoint,
		ResetTicket,
		Max,
		Item,
		Speed,
		Speed3X,
		Cash,
		Character,
		Package,
		RandomBox,
		StageJump,
	}
}
