using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 디바이스 변경 요청 클래스.
    /// </summary>
    public class RequestChangeDeviceClass
    {
        /** 유저 ID. */
        public string userID;
        /** 변경할 슬롯. */
        public int changeSlot;
        /** 변경할 아이디. UDID. */
        public string changeID;
        /** 디바이스 모델명. */
        public string deviceModel;

        /// <summary>
        /// Json Serialize.
        /// </summary>
        public string ToJson()
        {
            // The slot and new device ID are sent together; field names are the JSON keys.
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }
}
