using UnityEngine;

namespace Server30
{
    /// <summary>
    /// PvP 승리 클래스.
    /// </summary>
    public class RequestSendPvPWinClass
    {
        /// <summary>
        /// PvP 번호.
        /// </summary>
        public int pvpNo;
        /// <summary>
        /// 유저 고유 ID.
        /// </summary>
        public string userID = string.Empty;

        /// <summary>
        /// Json Serialize.
        /// </summary>
        public string ToJson()
        {
            // The pvpNo comes from the search result and ties this win to that match.
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }

}
