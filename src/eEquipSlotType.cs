/*
 * Lists equipment slots, including two rings; Max equals ten, the slot count.
 */
namespace Server30
{
	public enum eEquipSlotType
	{
		Weapon = 0,
		Helmet,
		Armor,
		Pants,
		Boots,
		Glove,
		Necklace,
		Trinket,
		Ring1,
		Ring2,

		Max,
	}
}
