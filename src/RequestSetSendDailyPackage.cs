using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 데일리 패키지 세팅 전송 클래스.
    /// </summary>
    public class RequestSetSendDailyPackage
    {
        /// <summary>
        /// 패키지 타입.
        /// </summary>
        public int packageType;
        /// <summary>
        /// 유저 고유 ID.
        /// </summary>
        public string userID = string.Empty;
        /// <summary>
        /// Json Serialize.
        /// </summary>
        public string ToJson()
        {
            // packageType is a raw int; its meaning is fixed outside this class.
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }
}
