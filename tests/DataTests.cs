/*
 * Checks the game's data classes without the engine. Version parsing and its ranking against the
 * latest version are checked, and so is the save record, which is JSON whose sections are
 * themselves JSON strings. It also checks the message classes' JSON output, the army data's
 * once-a-day update timer and the locale fallback to the key. Each class builds its inputs inline,
 * and only the timer tests depend on the clock.
 */
using System;
using System.Globalization;
using JsonFx.Json;
using Newtonsoft.Json.Linq;
using Server30;
using Xunit;
using Version = Server30.Version;

public class VersionTests
{
	[Fact]
	public void ParsesFormatsAndComparesWithTheLatest()
	{
		Version latest = new Version("2.5.1");

		Assert.Equal("2.5.1", latest.GetVersion());
		// As these asserts show, a lower major number gives Change, a lower minor number gives
		// HaveToDownload and a lower patch number gives ShallYouDownload. An equal or higher
		// version, even 3.0.0, gives Ok.
		Assert.Equal(eVersionCompareResultType.Change, new Version(1, 9, 9).CompareVersion(latest));
		Assert.Equal(eVersionCompareResultType.HaveToDownload, new Version(2, 4, 9).CompareVersion(latest));
		Assert.Equal(eVersionCompareResultType.ShallYouDownload, new Version(2, 5, 0).CompareVersion(latest));
		Assert.Equal(eVersionCompareResultType.Ok, new Version(2, 5, 1).CompareVersion(latest));
		Assert.Equal(eVersionCompareResultType.Ok, new Version(2, 6, 0).CompareVersion(latest));
		Assert.Equal(eVersionCompareResultType.Ok, new Version(3, 0, 0).CompareVersion(latest));
	}

	[Fact]
	public void TwoPartsThrow()
	{
		// A string with fewer than three dot-separated parts fails with an index error, not with a
		// format error.
		Assert.Throws<IndexOutOfRangeException>(() => new Version("2.5"));
	}
}

public class SaveDataTests
{
	[Fact]
	public void SaveRecordIsReadFromItsJsonStrings()
	{
		// Each underscore field holds its section as an escaped JSON string. Deserialize fills
		// only these strings, and SetJsonToData must run before the typed fields below are read.
		string json = """
		{
		  "_userSaveData": "{\"userID\":\"u-7\",\"nickName\":\"Rook\",\"currentStageLevel\":42,\"asset\":[900,50,0,0,3,2,0,1],\"myPvPInfo\":{\"totalBattleWin\":5}}",
		  "_userCharacterData": "[{\"unitID\":2,\"purchased\":true,\"level\":7}]",
		  "_userInventoryData": "[{\"i1\":{}}]",
		  "_userStorageData": "[]",
		  "_userRuneInventoryData": "[]",
		  "_userArtifactData": "[{\"grade\":3}]",
		  "_questData": "[{\"level\":4,\"isOpen\":true}]",
		  "_dungeonData": "[{\"maxClearLevel\":6}]",
		  "_storeData": "[]",
		  "_mailData": "[{\"title\":\"gift\",\"assetList\":[{\"assetType\":1,\"amount\":500}]}]",
		  "_archivementData": "[]",
		  "_missionData": "[]",
		  "_worldMapDungeonData": "[]",
		  "_worldMapNPCData": "[]",
		  "_specialMarketData": "{\"savedDay\":9,\"purchasedItemList\":[1,4]}"
		}
		""";

		SaveDataClass save = JsonReader.Deserialize<SaveDataClass>(json);
		save.SetJsonToData();

		Assert.Equal("u-7", (string)save.userSaveData.userID);
		Assert.Equal(42, (int)save.userSaveData.currentStageLevel);
		// The asset array [900,50,0,0,3,2,0,1] puts 900 at index 0, so the test expects Jewel to
		// be 0. Later the mail's assetType 1 reads back as Gold.
		Assert.Equal(900L, (long)save.userSaveData.asset[(int)eAssetType.Jewel]);
		Assert.Equal(5, save.userSaveData.myPvPInfo.totalBattleWin);
		// unitID 2 in the character JSON is expected to read as eUnitID.Fencer.
		Assert.Equal(eUnitID.Fencer, save.userCharacterData[0].unitID);
		Assert.True(save.userCharacterData[0].purchased);
		// One object in the inventory array gives one entry, even though that object's value is
		// empty.
		Assert.Single(save.userInventoryData);
		Assert.Equal(4, save.questData[0].level);
		Assert.Equal(eAssetType.Gold, save.mailData[0].assetList[0].assetType);
		Assert.Equal(500, save.mailData[0].assetList[0].amount);
		Assert.Equal(9, save.specialMarketData.savedDay);
		Assert.Equal(new[] { 1, 4 }, save.specialMarketData.purchasedItemList);
	}

	[Fact]
	public void SaveRecordWrittenReadsBackTheSame()
	{
		// Round trip: ToJson writes the record, the text is read as UserSaveDataOrgClass, and
		// SetData copies it into a fresh record.
		UserSaveDataClass data = new UserSaveDataClass();
		data.userID = "u-7";
		data.maxStageLevel = 30;
		// 12345678901 is above the int maximum of 2147483647, so this checks that an asset value
		// keeps its full long value through JSON.
		data.asset[(int)eAssetType.Gold] = 12345678901L;
		data.lastSaveTime = "2026-12-14 10:00:00";
		data.showPrologue = true;
		data.myPvPInfo.totalBattleLose = 2;

		UserSaveDataClass read = new UserSaveDataClass();
		read.SetData(JsonReader.Deserialize<UserSaveDataOrgClass>(data.ToJson()));

		Assert.Equal("u-7", (string)read.userID);
		Assert.Equal(30, (int)read.maxStageLevel);
		Assert.Equal(12345678901L, (long)read.asset[(int)eAssetType.Gold]);
		Assert.Equal("2026-12-14 10:00:00", (string)read.lastSaveTime);
		Assert.True(read.showPrologue);
		Assert.Equal(2, read.myPvPInfo.totalBattleLose);
	}

	[Fact]
	public void AssetArrayShorterThanMaxThrows()
	{
		// Only three asset values are given. SetData indexes the array past its end and throws,
		// and does not pad the missing values.
		UserSaveDataOrgClass org = JsonReader.Deserialize<UserSaveDataOrgClass>("{\"asset\":[1,2,3]}");

		Assert.Throws<IndexOutOfRangeException>(() => new UserSaveDataClass().SetData(org));
	}

	[Fact]
	public void MessagesWritePublicFieldsAndLeaveOutJsonIgnore()
	{
		RequestUserDataClass request = new RequestUserDataClass { userID = "u-7", clientVersion = new Version(2, 5, 1) };
		JObject written = JObject.Parse(request.ToJson());
		Assert.Equal("u-7", (string)written["userID"]);
		// For Version(2, 5, 1), the middle number 5 is the one written under majorVersion.
		Assert.Equal(5, (int)written["clientVersion"]["majorVersion"]);

		// The enum is written as its number, so Dungeon appears as 4 and not as a name.
		Assert.Equal(4, (int)JObject.Parse(new EventInfoClass { eventType = eEventType.Dungeon }.ToJson())["eventType"]);

		// The string field _questData is written, but the typed questData is left out. It is also
		// not read back from JSON, so it stays null.
		SaveDataClass save = new SaveDataClass { _questData = "[]", questData = new QuestInfoClass[1] };
		JObject saveJson = JObject.Parse(JsonWriter.Serialize(save));
		Assert.True(saveJson.ContainsKey("_questData"));
		Assert.False(saveJson.ContainsKey("questData"));
		Assert.Null(JsonReader.Deserialize<SaveDataClass>("{\"questData\":[{}]}").questData);
	}
}

public class ArmyUserDataTests
{
	/// <summary>
	/// Builds a local time stamp the given span before now, in a fixed format with the invariant
	/// culture so the machine's locale cannot change the digits.
	/// </summary>
	private static string Ago(TimeSpan span)
	{
		return DateTime.Now.Subtract(span).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
	}

	[Fact]
	public void LoadedTwentyHoursAgoWaitsFourHours()
	{
		// 30 s short of 20 h, so a second ticking over during the test does not change the hour.
		ArmyUserDataClass data = new ArmyUserDataClass { loadedStageUserDataTime = Ago(TimeSpan.FromHours(20) - TimeSpan.FromSeconds(30)) };

		// The data was loaded 19h59m30s ago against a 24-hour wait, which leaves 4h0m30s, shown as
		// "4h". Progress is 20/24, about 0.83.
		Assert.Equal("4h", data.GetRemainTime());
		Assert.Equal(0.83f, data.GetRemainProgress(), 2);
		Assert.False(data.CanUpdate());
	}

	[Fact]
	public void NeverLoadedOrADayAgoCanUpdate()
	{
		// With no load time set, an update is allowed, yet the remaining time still reads "23h".
		Assert.True(new ArmyUserDataClass().CanUpdate());
		Assert.Equal("23h", new ArmyUserDataClass().GetRemainTime());
		Assert.True(new ArmyUserDataClass { loadedStageUserDataTime = Ago(TimeSpan.FromHours(25)) }.CanUpdate());
		// Loaded 86400 - 90 seconds ago, 90 seconds remain. That is under an hour, so whole
		// minutes are shown: "1m".
		Assert.Equal("1m", new ArmyUserDataClass { loadedStageUserDataTime = Ago(TimeSpan.FromSeconds(86400 - 90)) }.GetRemainTime());
	}
}

public class LocaleTests
{
	[Fact]
	public void KoreanOrAMissingRowGivesTheKey()
	{
		Assert.Equal("Without a row", Locale.Text("Without a row"));
		// Locale.language is static and shared by all tests, so finally puts English back even
		// when the assert fails.
		try
		{
			Locale.language = eSupportLanguage.Korean;
			Assert.Equal("공지 사항", Locale.Text("공지 사항"));
		}
		finally
		{
			Locale.language = eSupportLanguage.English;
		}
	}
}
