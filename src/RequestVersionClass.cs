using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 버전 요청 클래스.
    /// </summary>
    public class RequestVersionClass
    {
        /** 패키지명. */
        public string package;
        /** 요청하는 씬. */
        public eSCENE requestScene;
        /** 유저 ID. */
        public string userID;
        /** 유저 OS. */
        public eSystemOS clientOS;

        /// <summary>
        /// Json Serialize.
        /// </summary>
        public string ToJson()
        {
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }
}
