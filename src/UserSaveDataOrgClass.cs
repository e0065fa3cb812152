using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 유저 저장 데이터 클래스.
    /// </summary>
    public class UserSaveDataOrgClass
    {
        /** 유저 고유 ID. */
        public string userID = string.Empty;
        /** 유저 닉네임. */
        public string nickName = string.Empty;
        /** 유저 닉네임 설정 했는지. */
        public bool settingNickname;
        /** PVP 계급 등급. */
        public eRankGrade badgeLevel;
        /** 프로필 사진 인덱스. */
        public int portraitIndex;

        /** 현재 도달한 레벨 단계. 레벨은 1부터 시작. */
        public int currentStageLevel = 1;
        /** 최대로 도달한 레벨 단계. 레벨은 1부터 시작. */
        public int maxStageLevel = 1;
        /** 실제 최대 스테이지 레벨. */
        public int realMaxStageLevel = 1;

        /** 새로 클리어한 스테이지 카운트. */
        public int newStageClearCount;

        /** 확장된 인벤토리 개수. */
        public int expandedInventoryRow;
        /** 확장된 창고 개수. */
        public int expandedStorageRow;
        /** 확장된 룬 인벤토리 개수. */
        public int expandedRuneInventoryCol;
        /** 확장된 유물 개수. */
        public int expandedArtifactRow;

        /** 유저 에셋. */
        public long[] asset = new long[(int)eAssetType.Max];

        /** 던전 티켓 생성 일시. */
        public string dungeonTicketCrateTime = string.Empty;
        /** 최대 획득 가능한 던전 티켓 갯수. */
        public int maxDungeonTicketCount = 2;
        /** PVP 티켓 생성 일시. */
        public string pvpTicketCrateTime = string.Empty;
        /** 최대 획득 가능한 PVP 티켓 갯수. */
        public int maxPvPTicketCount = 2;

        /** 마지막 저장 시간. */
        public string lastSaveTime = string.Empty;

        /** 이속 활성화 중일 경우, 이속이 끝나는 시간. */
        public string finishSpeedTime = string.Empty;
        /** 이속3X 활성화 중일 경우, 이속3X 끝나는 시간. */
        public string finish3xSpeedTime = string.Empty;
        /** 데일리 젬 패키지가 끝나는 시간. */
        public string dailyJewelPackageFinishTime = string.Empty;
        /** 가성비 데일리 패키지가 끝나는 시간. */
        public string liteDailyJewelPackageFinishTime = string.Empty;
        /** 응원하기 시간. */
        public string respectTime = string.Empty;
        /** 자동 레벨업이 끝나는 시간. */
        public string finishAutoLevelUpTime = string.Empty;
        /** 자동 채취가 끝나는 시간. */
        public string finishAutoExtractTime = string.Empty;

        /** 레벨 상승 수치. */
        public int levelUpPower = 1;
        /** 영웅 상급 레벨. */
        public int heroLevelGrade = 1;
        /** 오프라인 보상용 자동 레벨업 누적 시간. */
        public int autoLevelUpTotalHour;
        /** 오프라인 보상용 자동 채취 누적 시간. */
        public int autoExtractTotalHour;
        /** 응원 당한 횟수. */
        public int respectCount;

        /** 튜토리얼 프롤로그 보여줬는지. */
        public bool showPrologue;

        /** 활성화된 룬 슬롯 인덱스. */
        public int activeRuneSlot;

        /** 상점 리셋 수치. */
        public int storeResetDay;
        
        /** 마지막 접속 언어. */
        public string language = string.Empty;
        /** 마지막 접속 기기 모델명. */
        public string useDeviceModel = string.Empty;
        /** 저장 토큰. */
        public string saveToken = string.Empty; 

        /** 금일 출석 보상을 받을 수 있는지. */
        public bool canGetTodayAttendanceReward;
        /** 출첵 수치. */
        public int attendanceCount = 1;

        /** PVP 정보. */
        public MyPvPInfoClass myPvPInfo = new MyPvPInfoClass();

        /// <summary>
        /// 데이터 세팅.
        /// </summary>
        public void SetData(UserSaveDataClass data)
        {
            // Copies field by field from the given data; a field added to the class and left out
            // here keeps its default.
            userID = data.userID;
            nickName = data.nickName;
            settingNickname = data.settingNickname;
            portraitIndex = data.portraitIndex;
            badgeLevel = data.badgeLevel;
            currentStageLevel = data.currentStageLevel;
            maxStageLevel = data.maxStageLevel;
            realMaxStageLevel = data.realMaxStageLevel;
            newStageClearCount = data.newStageClearCount;
            activeRuneSlot = data.activeRuneSlot;
            // Loops over this array's length, so data.asset must hold at least eAssetType.Max entries
            // or the read throws IndexOutOfRangeException.
            for (var i = 0; i < asset.Length; ++i)
            {
                // Values are copied into this object's own array, so later changes to data.asset
                // do not reach here.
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
            // The PvP info is assigned by reference, so both objects share one MyPvPInfoClass
            // afterwards.
            myPvPInfo = data.myPvPInfo;
        }
    }

}
