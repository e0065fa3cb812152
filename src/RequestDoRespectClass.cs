using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 응원하기 요청 클래스.
    /// </summary>
    public class RequestDoRespectClass
    {
        /** 유저 ID. */
        public string userID;
        /** 응원할 유저 ID. */
        public string respectTargetUserID;

        /// <summary>
        /// Json Serialize.
        /// </summary>
        public string ToJson()
        {
            // Holds both the caller's ID and the target ID; this code does not check that they
            // differ.
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }
}
