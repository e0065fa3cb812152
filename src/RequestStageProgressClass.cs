using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 스테이지 진척 정보 전송 클래스.
    /// </summary>
    public class RequestStageProgressClass
    {
        /// <summary>
        /// 스테이지 레벨.
        /// </summary>
        public int stage;
        /// <summary>
        /// 유저 고유 ID.
        /// </summary>
        public string userID = string.Empty;
        /// <summary>
        /// Json Serialize.
        /// </summary>
        public string ToJson()
        {
            // Sends the stage number with the user ID.
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }
}
