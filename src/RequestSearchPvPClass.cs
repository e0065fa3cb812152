using UnityEngine;

namespace Server30
{
    /// <summary>
    /// PvP 검색 값 요청 클래스.
    /// </summary>
    public class RequestSearchPvPClass
    {
        /** 유저 ID. */
        public string userID = string.Empty;
        /** PvP 타입. */
        public ePvPType pvpType;

        /// <summary>
        /// Json Serialize.
        /// </summary>
        public string ToJson()
        {
            // The user ID defaults to "" so the key is always present in the JSON.
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }
}
