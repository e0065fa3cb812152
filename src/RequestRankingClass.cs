using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 랭킹 요청 클래스.
    /// </summary>
    public class RequestRankingClass
    {
        /// <summary>
        /// 유저 아이디.
        /// </summary>
        public string userID = string.Empty;
        /// <summary>
        /// pvp 타입.
        /// </summary>
        public ePvPType pvpType;
        /// <summary>
        /// 페이지.
        /// </summary>
        public int page;
        /// <summary>
        /// 시즌 카운트.
        /// </summary>
        public int seasonCount;
        /// <summary>
        /// Json Serialize.
        /// </summary>
        public string ToJson()
        {
            // The page and season count are sent as plain ints; this code does not check their
            // range.
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }
}
