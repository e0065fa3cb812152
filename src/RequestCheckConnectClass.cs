using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 접속 체크 요청 클래스.
    /// </summary>
    public class RequestCheckConnectClass
    {
        /** 패키지명. */
        public string package;
        /** 유저 ID. */
        public string userID;
        /** 유저 OS. */
        public eSystemOS clientOS;
        /** 언어. */
        public eSupportLanguage lang;
        /** 메일 리스트를 보낼건지. */
        public bool requestMailList;

        /// <summary>
        /// Json Serialize.
        /// </summary>
        public string ToJson()
        {
            // requestMailList defaults to false, so mail is left out unless set.
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }
}
