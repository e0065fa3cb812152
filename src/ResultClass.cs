/*
 * Declares battle log sides and battle outcomes, with Lose zero and Win one.
 */
#define LOG

using CodeStage.AntiCheat.ObscuredTypes;

namespace Server30
{
	public enum eBattleLogType
	{
		Attack = 0,
		Defence,
	}

	public enum eBattleResult
	{
		Lose = 0,
		Win = 1,
	}
}
