using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 이벤트 이력 리스트 클래스.
    /// </summary>
    public class EventDataClass
    {
        /// <summary>
        /// 이벤트 정보 리스트.
        /// </summary>
        public EventInfoClass[] eventInfoList;
    }

    /// <summary>
    /// 이벤트 정보 클래스.
    /// </summary>
    public class EventInfoClass
    {
        /// <summary>
        /// 이벤트 번호.
        /// </summary>
        public int eventNo;
        /// <summary>
        /// 유저 고유 ID.
        /// </summary>
        public string userID = string.Empty;
        /// <summary>
        /// 닉네임.
        /// </summary>
        public string userNickName = string.Empty;
        /// <summary>
        /// 슬롯 인덱스.
        /// </summary>
        public int slotIndex;
        /// <summary>
        /// 이벤트 타입.
        /// </summary>
        public eEventType eventType;
        /// <summary>
        /// 이벤트 타입에 대한 값.
        /// </summary>
        public int eventValue;
        /// <summary>
        /// 해당 이벤트 결과.
        /// </summary>
        public eEventResult eventResult;
        /// <summary>
        /// 아이템 ID.
        /// </summary>
        public eItemID itemID;
        /// <summary>
        /// 아이템의 품질.
        /// </summary>
        public eItemQuality itemQuality;
        /// <summary>
        /// 추가 데이터.
        /// </summary>
        public string addData = string.Empty;

        /// <summary>
        /// Json Serialize.
        /// </summary>
        public string ToJson()
        {
            // Empty string defaults mean unset text fields go out as "" rather than null.
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }
}
