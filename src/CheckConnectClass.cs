using System;
using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 접속 체크 클래스.
    /// </summary>
    public class CheckConnectClass
    {
        /** 시스템 팝업 타입. */
        public eSystemPopupType systemPopup;
        /** 시스템 팝업 ID. */
        public int systemPopupID;
        /** 시스템 메시지 타이틀. */
        public string systemMessageTitle = string.Empty;
        /** 시스템 메시지 내용. */
        public string systemMessageContent = string.Empty;
        /** 시스템 메시지 버튼 이름. */
        public string systemMessageButton = string.Empty;
        /** 시스템 메시지 종료 일시. 서버 점검 타입 팝업일 때만 사용. */
        public string finishTime = string.Empty;
        /** 현재 서버 버전. */
        public Version serverVersion;
        /** iOS 관련 ID. */
        public string appleAppID = string.Empty;
        /** 메일 리스트. */
        public MailInfoClass[] mailList;
        /** 서버 시간. */
        public string serverTime = string.Empty;
        /** 응원 받은 횟수. */
        public int respectCount;
        /** iOS 바꿔야 하는지. */
        public bool needToChangeIOS;

        /// <summary>
        /// Json Serialize.
        /// </summary>
        public string ToJson()
        {
            // Version is serialized by JsonFx as a plain object, so the receiving side must read
            // the same shape.
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }
}
