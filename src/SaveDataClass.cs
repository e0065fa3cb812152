using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 저장 데이터.
    /// </summary>
    public class SaveDataClass
    {
        /** 유저 저장 데이터 Json. */
        public string _userSaveData;
        /** 유저 캐릭터 정보 Json. */
        public string _userCharacterData;
        /** 유저 인벤토리 정보 Json. */
        public string _userInventoryData;
        /** 유저 창고 정보 Json. */
        public string _userStorageData;
        /** 유저 룬 인벤토리 정보 Json. */
        public string _userRuneInventoryData;
        /** 유저 유물 정보 Json. */
        public string _userArtifactData;
        /** 퀘스트 정보 Json. */
        public string _questData;
        /** 던전 정보 Json. */
        public string _dungeonData;
        /** 스토어 정보 Json. */
        public string _storeData;
        /** 우편함 정보 Json. */
        public string _mailData;
        /** 업적 정보 Json. */
        public string _archivementData;
        /** 미션 정보 Json. */
        public string _missionData;
        /** 월드맵 던전 정보 Json. */
        public string _worldMapDungeonData;
        /** 월드맵 NPC 정보 Json. */
        public string _worldMapNPCData;
        /** 특별 상품 정보 Json. */
        public string _specialMarketData;

        /** 유저 저장 데이터. */
        [JsonFx.Json.JsonIgnore]
        public UserSaveDataClass userSaveData;
        /** 유저 캐릭터 정보. */
        [JsonFx.Json.JsonIgnore]
        public UserCharacterInfoClass[] userCharacterData;
        /** 유저 인벤토리 정보. */
        [JsonFx.Json.JsonIgnore]
        public ItemInfoClass[] userInventoryData;
        /** 유저 창고 정보. */
        [JsonFx.Json.JsonIgnore]
        public ItemInfoClass[] userStorageData;
        /** 유저 룬 인벤토리 정보. */
        [JsonFx.Json.JsonIgnore]
        public ItemInfoClass[] userRuneInventoryData;
        /** 유저 유물 정보. */
        [JsonFx.Json.JsonIgnore]
        public UserArtifactInfoClass[] userArtifactData;        
        /** 퀘스트 정보. */
        [JsonFx.Json.JsonIgnore]
        public QuestInfoClass[] questData;
        /** 던전 정보. */
        [JsonFx.Json.JsonIgnore]
        public DungeonInfoClass[] dungeonData;
        /** 스토어 정보. */
        [JsonFx.Json.JsonIgnore]
        public StoreInfoClass[] storeData;
        /** 우편함 정보. */
        [JsonFx.Json.JsonIgnore]
        public MailInfoClass[] mailData;
        /** 업적 정보. */
        [JsonFx.Json.JsonIgnore]
        public ArchivementInfoClass[] archivementData;
        /** 미션 정보. */
        [JsonFx.Json.JsonIgnore]
        public MissionInfoClass[] missionData;
        /** 월드맵 던전 정보. */
        [JsonFx.Json.JsonIgnore]
        public WorldMapDungeonInfoClass[] worldMapDungeonData;
        /** 월드맵 NPC 정보. */
        [JsonFx.Json.JsonIgnore]
        public WorldMapNPCInfoClass[] worldMapNPCData;
        /** 특별 상품 정보. */
        [JsonFx.Json.JsonIgnore]
        public SpecialMarketDataClass specialMarketData;

        /// <summary>
        /// Json형식을 바탕으로 데이터 세팅.
        /// </summary>
        public void SetJsonToData()
        {
            // Save data comes as UserSaveDataOrgClass and is copied into a fresh
            // UserSaveDataClass, so the result never shares the parsed object.
            userSaveData = new UserSaveDataClass();
            userSaveData.SetData(JsonFx.Json.JsonReader.Deserialize<UserSaveDataOrgClass>(_userSaveData));

            // Each JSON string field fills its matching field marked JsonIgnore; only the string
            // forms are serialized, so a change to a parsed field is not sent until its string is
            // rebuilt.
            userCharacterData = JsonFx.Json.JsonReader.Deserialize<UserCharacterInfoClass[]>(_userCharacterData);
            userInventoryData = JsonFx.Json.JsonReader.Deserialize<ItemInfoClass[]>(_userInventoryData);
            userStorageData = JsonFx.Json.JsonReader.Deserialize<ItemInfoClass[]>(_userStorageData);
            userRuneInventoryData = JsonFx.Json.JsonReader.Deserialize<ItemInfoClass[]>(_userRuneInventoryData);
            userArtifactData = JsonFx.Json.JsonReader.Deserialize<UserArtifactInfoClass[]>(_userArtifactData);            
            questData = JsonFx.Json.JsonReader.Deserialize<QuestInfoClass[]>(_questData);
            dungeonData = JsonFx.Json.JsonReader.Deserialize<DungeonInfoClass[]>(_dungeonData);
            storeData = JsonFx.Json.JsonReader.Deserialize<StoreInfoClass[]>(_storeData);
            mailData = JsonFx.Json.JsonReader.Deserialize<MailInfoClass[]>(_mailData);
            archivementData = JsonFx.Json.JsonReader.Deserialize<ArchivementInfoClass[]>(_archivementData);
            missionData = JsonFx.Json.JsonReader.Deserialize<MissionInfoClass[]>(_missionData);
            worldMapDungeonData = JsonFx.Json.JsonReader.Deserialize<WorldMapDungeonInfoClass[]>(_worldMapDungeonData);
            worldMapNPCData = JsonFx.Json.JsonReader.Deserialize<WorldMapNPCInfoClass[]>(_worldMapNPCData);
            // The special market data is one object rather than an array, unlike the fields above.
            specialMarketData = JsonFx.Json.JsonReader.Deserialize<SpecialMarketDataClass>(_specialMarketData);
        }
    }
}
