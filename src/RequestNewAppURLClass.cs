using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 새로운 앱 URL 요청 클래스.
    /// </summary>
    public class RequestNewAppURLClass
    {
        /** 패키지명. */
        public string package;
        /** 클라이언트 OS. */
        public eSystemOS clientOS;

        /// <summary>
        /// Json Serialize.
        /// </summary>
        public string ToJson()
        {
            // Only the package and OS are sent, with no user data.
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }
}
