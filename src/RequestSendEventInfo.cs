using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 이벤트 전송 클래스.
    /// </summary>
    public class RequestSendEventInfo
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
        /// 아이템 ID. 이벤트의 타입이 특정 값일 경우만 사용.
        /// </summary>
        public eItemID itemID;
        /// <summary>
        /// 아이템의 품질. 이벤트의 타입이 특정 값일 경우만 사용.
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
            // Same fields as EventInfoClass, so both serialize to matching JSON keys.
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }
}
