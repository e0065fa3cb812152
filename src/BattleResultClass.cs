/*
 * Declares the artifact kinds and the ability kinds an artifact can grant. The artifact enum ends
 * in a Max count entry, and the ability enum starts at None.
 */
namespace Server30
{
	public enum eArtifactType
	{
		AncientScroll = 0,
		ReviveBook,
		MagicTimer,
		PiggyBank,
		RuneScroll,
		SilverDrop,
		AncientSword,
		AncientBow,
		AncientStaff,
		StageJump,
		WorldMapDungeonTimer,
		GoldenFishingNeedle,

		/// <summary>
		/// Max equals 12, the number of artifact kinds above it, so it can size arrays or bound
		/// loops.
		/// </summary>
		Max,
	}

	public enum eArtifactAbilityType
	{
		None = 0,

		HPRecoveryWhenStageClear,
		DeadHeroHPRecoveryWhenStageClear,
		GameSpeedUpDurationIncrease,
		QuestRewardIncrease,

		QuestOpenCostDecrease,
		SilverDropRateIncrease,
		MeleeAttackIncrease,
		RangeAttackIncrease,
		MageAttackIncrease,
		StageJump,
		WorldMapDungeonTimer,
		GoldenFishingNeedle,
	}
}
