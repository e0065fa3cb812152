/*
 * Holds one player's saved profile in anti-cheat obscured fields and converts it to and from
 * UserSaveDataOrgClass. SetData copies each field from a UserSaveDataOrgClass into this object.
 * ToJson goes the other way: it builds a fresh UserSaveDataOrgClass, passes this object to that
 * instance's SetData, and serializes that instance with JsonFx. The JSON shape is therefore set by
 * UserSaveDataOrgClass and not by this class. The field initializers are only the values of a new
 * profile, and SetData replaces them.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using JsonFx.Json;

namespace Server30
{
	public class UserSaveDataClass
	{

		public ObscuredString userID = string.Empty;
		public ObscuredString nickName = string.Empty;

		public bool settingNickname;
		public eRankGrade badgeLevel;

		public ObscuredInt portraitIndex;

		/// <summary>
		/// Stage levels start at 1 for a profile that has not yet received saved data.
		/// </summary>
		public ObscuredInt currentStageLevel = 1;
		public ObscuredInt maxStageLevel = 1;
		public ObscuredInt realMaxStageLevel = 1;
		public ObscuredInt newStageClearCount = 0;

		/// <summary>
		/// One slot per eAssetType value below Max, eight in all (Jewel through ResetTicket). Kinds
		/// listed after Max, such as Item or Cash, have no slot in this array.
		/// </summary>
		public ObscuredLong[] asset = new ObscuredLong[(int)eAssetType.Max];

		public ObscuredInt expandedInventoryRow = 0;
		public ObscuredInt expandedStorageRow = 0;

		public ObscuredInt expandedRuneInventoryCol = 0;
		
		public ObscuredInt expandedArtifactRow = 0;

		public ObscuredString dungeonTicketCrateTime = string.Empty;

		/// <summary>
		/// A new profile starts with a ticket cap of 2; pvp tickets below use the same default.
		/// </summary>
		public ObscuredInt maxDungeonTicketCount = 2;

		public ObscuredString pvpTicketCrateTime = string.Empty;

		public ObscuredInt maxPvPTicketCount = 2;
		public ObscuredString lastSaveTime = string.Empty;

		public ObscuredString finishSpeedTime = string.Empty;
		public ObscuredString finish3xSpeedTime = string.Empty;
		public ObscuredString liteDailyJewelPackageFinishTime = string.Empty;
		public ObscuredString dailyJewelPackageFinishTime = string.Empty;

		public ObscuredString respectTime = string.Empty;
		public ObscuredString finishAutoLevelUpTime = string.Empty;
		public ObscuredString finishAutoExtractTime = string.Empty;
		public ObscuredInt heroLevelGrade = 1;
		public ObscuredInt autoLevelUpTotalHour = 0;
		public ObscuredInt autoExtractTotalHour = 0;
		public ObscuredInt levelUpPower = 1;
		public ObscuredInt respectCount = 0;

		public bool showPrologue;

		public ObscuredString language = string.Empty;

		public ObscuredString useDeviceModel = string.Empty;

		public ObscuredInt activeRuneSlot = 0;

		public ObscuredString saveToken = string.Empty;

		public ObscuredInt storeResetDay = 0;

		public ObscuredInt attendanceCount = 1;
		public bool canGetTodayAttendanceReward;

		public MyPvPInfoClass myPvPInfo = new MyPvPInfoClass();

		public void SetData(UserSaveDataOrgClass data)
		{
			userID = data.userID;
			nickName = data.nickName;
			settingNickname = data.settingNickname;
			badgeLevel = data.badgeLevel;
			portraitIndex = data.portraitIndex;
			currentStageLevel = data.currentStageLevel;
			maxStageLevel = data.maxStageLevel;
			realMaxStageLevel = data.realMaxStageLevel;
			newStageClearCount = data.newStageClearCount;
			activeRuneSlot = data.activeRuneSlot;
			// Copies element by element into this object's own array sized by eAssetType.Max.
			// Because the same bound is used to index data.asset, the source array needs at least
			// eight entries or an IndexOutOfRangeException is thrown.
			for (int i = 0; i < asset.Length; i++)
			{
				asset[i] = data.asset[i];
			}

			expandedInventoryRow = data.expandedInventoryRow;
			expandedStorageRow = data.expandedStorageRow;
			expandedRuneInventoryCol = data.expandedRuneInventoryCol;
			expandedArtifactRow = data.expandedArtifactRow;

			dungeonTicketCrateTime = data.dungeonTicketCrateTime;
			maxDungeonTicketCount = data.maxDungeonTicketCount;

			pvpTicketCrateTime = data.pvpTicketCrateTime;
			maxPvPTicketCount = data.maxPvPTicketCount;

			lastSaveTime = data.lastSaveTime;
			finishSpeedTime = data.finishSpeedTime;
			finish3xSpeedTime = data.finish3xSpeedTime;
			liteDailyJewelPackageFinishTime = data.liteDailyJewelPackageFinishTime;
			dailyJewelPackageFinishTime = data.dailyJewelPackageFinishTime;
			respectTime = data.respectTime;
			finishAutoLevelUpTime = data.finishAutoLevelUpTime;
			finishAutoExtractTime = data.finishAutoExtractTime;
			heroLevelGrade = data.heroLevelGrade;
			autoLevelUpTotalHour = data.autoLevelUpTotalHour;
			autoExtractTotalHour = data.autoExtractTotalHour;
			levelUpPower = data.levelUpPower;
			respectCount = data.respectCount;
			showPrologue = data.showPrologue;
			language = data.language;
			useDeviceModel = data.useDeviceModel;
			saveToken = data.saveToken;

			storeResetDay = data.storeResetDay;
			attendanceCount = data.attendanceCount;
			canGetTodayAttendanceReward = data.canGetTodayAttendanceReward;
			myPvPInfo = data.myPvPInfo;
		}

		public string ToJson()
		{
			// A new instance is built on every call, so the output reflects this object's field
			// values at the moment ToJson runs.
			UserSaveDataOrgClass userSaveDataOrg = new UserSaveDataOrgClass();
			userSaveDataOrg.SetData(this);
			// JsonWriter serializes the UserSaveDataOrgClass instance, so its public members
			// become the JSON keys.
			return JsonWriter.Serialize(userSaveDataOrg);
		}
	}
}
