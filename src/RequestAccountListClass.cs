using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 계정 리스트 요청 클래스.
    /// </summary>
    public class RequestAccountListClass
    {
        /** 패키지명. */
        public string package;
        /** 유저 ID. */
        public string userID;
        /** 유저 Google ID. */
        public string userGID;
        /** 유저 OS. */
        public eSystemOS clientOS;

        /// <summary>
        /// Json Serialize.
        /// </summary>
        public string ToJson()
        {
            // Field names are the JSON keys the server reads; renaming one breaks the request.
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }
}
