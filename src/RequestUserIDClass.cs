using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 요청 유저 정보 클래스.
    /// </summary>
    public class RequestUserIDClass
    {
        /// <summary>
        /// 서버.
        /// </summary>
        public int server;
        /// <summary>
        /// 슬롯.
        /// </summary>
        public int slot;
        /// <summary>
        /// 유저 고유 ID.
        /// </summary>
        public string userID = string.Empty;

        /// <summary>
        /// Json Serialize.
        /// </summary>
        public string ToJson()
        {
            // Server, slot and ID together identify one account.
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }
}
