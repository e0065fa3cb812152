/*
 * Defines the enumerations shared in the Server30 namespace, and holds no logic. They cover unit
 * jobs, board positions, unit identifiers, version-check and validation results and languages,
 * plus several categories that have no members yet. Every enum except eVersionCompareResultType
 * numbers its members implicitly from 0, so a member's value depends on its place in the list.
 * eUnitID groups its members by job with Start and End markers, first for heroes and then for
 * enemies, in the same job order as eUnitJob.
 */
using UnityEngine;
using System;

namespace Server30
{
	/// <summary>
	/// Holds nine jobs numbered 0 to 8. Max equals 9, the job count, so it can size an array
	/// indexed by job or bound a loop without being a job itself.
	/// </summary>
	public enum eUnitJob
	{
		Assassin,
		WarriorDelaer,
		WarriorTanker,
		Knight,
		Range,
		Mage,
		DarkMage,
		Healer,
		Buffer,
		Max
	}

	public enum eUnitPosition 
	{
		None,
		A,
		B,
		C,
		D,
		E,
		F,
		G,
		H,
		I,
		Max,
	}

	/// <summary>
	/// Members are implicit and sequential: HeroAssassinStart is 0 and OrcAssassin is 1. Each job
	/// group sits between its Start and End markers, so a unit falls in a group when its value is
	/// greater than that Start and less than that End. Adding or removing a member anywhere
	/// renumbers every later member, markers included, which changes the meaning of any number
	/// already stored or sent.
	/// </summary>
	public enum eUnitID 
	{
		HeroAssassinStart,
		OrcAssassin,
		Fencer,
		NightBlade,
		Fanatic,
		Fireslicer1,
		Xslayer,
		Slicer,
		Vanquisher,
		HeroAssassinEnd,

		HeroWarriorDelaerStart,
		Champion,
		Master,
		Spearmanx,
		Highlord,
		Goldenwarrior,
		Celestial,
		Cotinga,
		Efraim,
		Elvishbladedancer,
		HeroWarriorDelaerEnd,

		HeroWarriorTankerStart,
		Lord,
		Navenger,
		Sentry,
		Commanderx,
		HeroWarriorTankerEnd,

		HeroKnightStart,
		Horseman,
		GrandKnight,
		Hknight,
		Blackknight,
		Heavycamelrider,
		Rogueknightfemale,
		Grandknightx,
		Chaosrider,
		HeroKnightEnd,

		HeroRangeStart,
		Marksman,
		Ranger,
		Elfranger,
		Bowrider,
		Masterbowman,
		Hunteress,
		Mountedbowman,
		Strongbowbow,
		Assassinbow,
		Mysticdeadshot,
		Sylpharcher,
		Gryphonbow,

		HeroRangeEnd,

		HeroMageStart,
		Archmagef,
		Greatmagef,
		Enchantress,
		Redmage,
		Prophetess,
		Xadept,
		Msorcerer,
		Tempestmage,
		Menchantress,

		Seeress,
		Scribe,

		Blizzard,
		Elvengs,
		Icefairy,
		Woodlandenchanter,
		Humanqueen,
		HeroMageEnd,

		HeroDarkMageStart,
		Necromancer,
		Masterofdarkness,
		Darkwizard,
		Archnecromancer,
		HeroDarkMageEnd,

		HeroHealerStart,
		Whitecleric,
		Whitemage,
		Shyde,
		Windlasher,
		Enlightenedarchmage,
		Wisp,
		Zealot,
		Highelvesfaerie,
		Elynia,
		HeroHealerEnd,

		HeroBufferStart,
		Druid,
		Shaman,
		Sylph,
		Acolyte,
		Adeptn,
		Melime,
		HeroBufferEnd,
		
		/// <summary>
		/// Enemy groups follow the same job order as the hero groups, from EnemyAssassinStart to
		/// EnemyBufferEnd. The hero block and the enemy block each contain nine Start and End
		/// pairs.
		/// </summary>
		EnemyAssassinStart,
		Rogue,
		Thief,
		Duelist,
		/// <summary>
		/// This Assassin is an eUnitID enemy, not eUnitJob.Assassin. Names that appear in both
		/// enums, such as Knight and Mage as well, need the enum type written out to tell them
		/// apart.
		/// </summary>
		Assassin,
		Slayer,
		Mmninja,
		Slitherblade,
		Soverlord,
		EnemyAssassinEnd,

		EnemyWarriorDelaerStart,
		Ancientdragon,
		Youngdragon,
		Golddragon,
		Chocobone,
		Deathblade,
		Deathknight,
		Draug,
		Revenant,
		Skeleton,

		Armageddon,
		Blademaster,
		Burner,
		Fighter,
		Fire,
		Flameheart,
		Flare,
		Hurricane,
		Inferno,
		Sky,
		Spearman,

		Pillager,
		Glider,
		Clasher,
		Impaler,
		Rouser,
		Enforcer,
		Warrior,
		Sergeant,
		Berserker,
		Dragonguard,
		Dwarvesfighter,
		Guard,
		Pathfinder,
		Runesmith,
		Scout,
		Sentinel,
		Stalwart,
		Ulfserker,

		Steelclad,
		Thunderer,
		Thunderguard,
		Elflord,
		Elfmarshal,
		Hero,
		General,
		Shocktrooper,
		Swordsman,
		Bandit,
		Footpad,
		Fugitive,
		Highwayman,
		Outlaw,
		Thug,
		Mfighter,
		Mwarrior,
		Giantmudcrawler,
		Waterserpent,
		Lobber,
		Tshaman,
		Trollhero,
		Twarrior,
		Ghast,
		Ghost,
		Ghoul,
		Nightgaunt,
		Spectre,
		Wraith,
		Woseancient,
		Wose,
		Nfighter,
		Myrmidon,
		Nwarrior,
		Ambusher,
		Flanker,
		Skirmisher,
		Woseelder,
		Royalwarrior,
		Royalguard,
		Pikeman,
		Marshal,
		Lieutenant,
		Javelineer,
		Halberdier,

		Siegetrooper,
		Ancientberserk,
		Annalist,
		Armouredtroll,
		Battlemage,
		Battlemagefemale,
		Bloodwarrior,
		Bosavi,
		Boulderlobber,
		Brawler,
		Brazierimp,
		Cactose,
		Caverunner,
		Celestialfemale,
		Citizen,
		Cockatrice,
		Commander,
		Cultistacolyte,
		Deathbaron,
		Deathmarshal,
		Decimator,
		Delinquent,
		Destroyer,
		Dsword,
		Dswordmaster,
		Eldercactosewose,
		Elvishglavier,
		Emperor,
		Flagbearer,
		Forager,
		Gargantuanclam,
		Giantclam,
		Goblinking,
		Goblinravager,
		Gobocaravan,
		Golem,
		Greateogre,
		Greatogreold,
		Guardianew,
		Halberdierx,
		Humanbattleprincess,
		Humanprincess,
		Huntressnewx,
		Icecrab,
		Infantryman,
		Kobold,
		Lieutenantnew,
		Longswordsmanx,
		Miner,
		Miniheavyinfantry,
		Minotaur,
		Noble,
		Noblerangersword,
		Orcfighterx,
		Peon,
		Pikemannew,
		Pikemanx,
		Prime,
		Prowler,
		Razorbird,
		Regular,
		Runeforger,
		Runelord,
		Savageorcx,
		Scornfulwatcher,
		Sentinel2,
		Shadowarchmage,
		Siegeyeti,
		Signalman,
		Silverunicorn,
		Soldiernewx,
		Spearmannewx,
		Stalker,
		Swordsmanxx,
		Swordsmasterx,
		Sylphxx,
		Thunderbird,
		Tidal,
		Titaniumdrake,
		Tracker,
		Trumpeter,
		Tyrserker,
		Tyrserker2,
		Unicorn,
		Uyanmak,
		Vinebeast,
		Warden2,
		Warmonger,
		Wesfolklady,
		Whitetroll,
		Whitewhelp,
		Wosearch,
		Xhuntern,
		Xxcrab,
		Xxhunterfemale,
		Youngcockatrice,
		Slasher,
		Warden,
		Whelp,
		Spider,
		Adept,
		Yeti,
		Ogre,
		Grunt,
		Cuttlefish,
		Zombie,
		Zombiewose,
		Soulless,
		Soullessdrake,
		Soullessdwarf,
		Soullessgoblin,
		Soullessmounted,
		Soullesssaurian,
		Soullessswimmer,
		Soullesstroll,
		Soullesswose,
		Giantrat,
		Peasant,
		Knight,
		Mudcrawler,
		Direwolf,
		Direwolver,

		/// <summary>
		/// Closes the largest group; every member from Ancientdragon down to Direwolver falls
		/// inside the warrior-dealer enemy range.
		/// </summary>
		EnemyWarriorDelaerEnd,

		EnemyWarriorTankerStart,
		Custodian,
		Deathlord,
		Eliteprotector,
		Goldprotector,
		Guardn,
		Heavyprotector,
		King,
		Gallant,
		Warriortt,
		Major,
		EnemyWarriorTankerEnd,

		EnemyKnightStart,
		Grimknight,
		Prophet,
		Riderxx,
		Rogueknightdefend,
		EnemyKnightEnd,

		EnemyRangeStart,
		Archer,
		Huntsman,
		Poacher,
		Trapper,
		Bowman,
		Mhunter,
		Woodsman,
		OrcArcher,
		GruntBow,
		Slurbow,
		SovereignBow,
		Xbowman,
		Longbowman,
		Banebow,
		Uarcher,
		Boneshooter,
		Archerbow,
		Civilianbow,
		Cobrastrikerbow,
		Forestwardenbow,
		Horsearcher,
		Hummingbird,
		Hunter2,
		Hunternewx,
		Marksmanewx,
		Nobleranger,
		Smuggler,
		Snipern,
		Soulshooter,
		Xarcherbow,
		Xoverlordbow,
		Baroncrossbow,
		Avenger,
		Captain,
		Sharpshooter,
		EnemyRangeEnd,

		EnemyMageStart,
		SeaserpentBoss,
		Archmage,
		Eldermage,
		Greatmage,
		Mage,
		Magef,
		Redmagef,
		Sorceress,
		Augur,
		Initiate,

		FireGhost,

		DragonBoss,
		Orcishshamanblack,
		Orcishshamanred,
		Diviner,
		Forestmage,
		Goldmage,
		Goldmagefemale,
		Guardian,
		Icesorceress,
		Initiatef,
		Initiatem,
		Maiden,
		Naturemage,
		Overlord,
		Shamannewx,
		Sorceressmn,
		Stormmage,
		Thundermage,
		Witchnew,
		EnemyMageEnd,

		//darkmage
		EnemyDarkMageStart,
		Ancientlich,
		Lich,
		Darksorcerer,
		Deathmaster,
		Elderlichlord,
		Eternallich,
		Ghostlich,
		Initiatelich,
		Lichlord,
		Lichlordx,
		Skeletonadept,
		Warlockx,
		EnemyDarkMageEnd,
		
		//healer
		EnemyHealerStart,
		White,
		Orcishshamantan,
		Silvermage,
		Silvermagef,
		Cleric,
		Fairy,
		Priestoflight,
		Prophetoflight,
		Highpriest,
		Witchdoctor,
		EnemyHealerEnd,

		//buffer
		EnemyBufferStart,
		Oracle,
		Soothsayer,
		Woseshaman,
		Druidnew,
		Eldershaman,
		Shamannew,
		Treewalker,
		Xshamann,
		EnemyBufferEnd,
	}

	/// <summary>
	/// The only enum here with explicit numbers, so these values stay fixed even if the members are
	/// reordered. Error is 0, which is the value of an unset variable of this type.
	/// </summary>
	public enum eVersionCompareResultType 
	{
		Error			= 0,
		Ok				= 1,
		HaveToDownload	= 2,
		ShallYouDownload= 3,
		Change			= 4,
	}
	
	/// <summary>
	/// Pass is 0 and NotPass is 1.
	/// </summary>
	public enum eValidateResult 
	{
		Pass,
		NotPass
	}

	/// <summary>
	/// Korean is the language the texts are written in; Locale reads the other languages' texts
	/// from its table.
	/// </summary>
	public enum eSupportLanguage
	{
		Korean,
		English,
	}

	/// <summary>
	/// This enum and the ones below it have no members. Values come only from numeric casts, the
	/// default is 0, and Enum.IsDefined reports false for every value.
	/// </summary>
	public enum eSystemOS
	{
	}

	public enum eRankGrade
	{
	}

	public enum ePvPType
	{
	}

	public enum eItemID
	{
	}

	public enum eItemQuality
	{
	}

	public enum eSCENE
	{
	}

	public enum eSkillID
	{
	}

	public enum eNPCID
	{
	}

	public enum eSystemPopupType
	{
	}

	public enum ePurchaseResult
	{
	}

	public enum eMarketType
	{
	}
}
