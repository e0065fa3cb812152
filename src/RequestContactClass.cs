using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 고객센터 문의 요청 클래스.
    /// </summary>
    public class RequestContactClass
    {
        /** 유저 ID. */
        public string userID;
        /** Email. */
        public string email;
        /** 문의 내용. */
        public string contact;

        /// <summary>
        /// Json Serialize.
        /// </summary>
        public string ToJson()
        {
            // Email and text go out exactly as set; nothing here trims or checks them.
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }
    
}
