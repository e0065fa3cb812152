using System;
using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 유저 데이터 요청 클래스.
    /// </summary>
    public class RequestUserDataClass
    {
        /// <summary>
        /// 유저 고유 ID.
        /// </summary>
        public string userID = string.Empty;
        /// <summary>
        /// 유저 GoogleID.
        /// </summary>
        public string userGID = string.Empty;
        /// <summary>
        /// 패키지명.
        /// </summary>
        public string package;
        /// <summary>
        /// 클라이언트 버전.
        /// </summary>
        public Version clientVersion;
        /// <summary>
        /// 클라이언트 OS.
        /// </summary>
        public eSystemOS clientOS;
        /// <summary>
        /// 클라이언트 OS 상세 정보.
        /// </summary>
        public string clientOSDetail = string.Empty;
        /// <summary>
        /// 디바이스 모델명.
        /// </summary>
        public string deviceModel = string.Empty;
        /// <summary>
        /// 디바이스 타입.
        /// </summary>
        public string deviceType = string.Empty;
        /// <summary>
        /// 그래픽 디바이스 이름.
        /// </summary>
        public string graphicDeviceName = string.Empty;

        /// <summary>
        /// Json Serialize.
        /// </summary>
        public string ToJson()
        {
            // String fields default to "" so unset device details go out as empty strings, not
            // null.
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }
}
