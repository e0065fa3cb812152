using System;
using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 로드할 계정의 데이터 클래스.
    /// </summary>
    public class LoadAccountDataClass
    {
        /** 유저 ID. */
        public string userID;
        /** 유저 Google ID. */
        public string userGID;
        /** 패키지 명. */
        public string package;
        /** 닉네임. */
        public string nickName;
        /** 프로필 사진 인덱스. */
        public int portraitIndex;
        /** 실제 최대 스테이지 레벨. */
        public int realMaxWaveLevel;

        /** 유저 OS. */
        public eSystemOS os;
        /** 유저 OS 상세 정보. */
        public string osDetail;
        /** 기기 모델명. */
        public string deviceModel;
        /** 기기 타입. */
        public string deviceType;
        /** 클라이언트 버전. */
        public Version clientVersion;
        /** 차단됐는지. */
        public bool block;
        /** 재 접속이 필요한지. */
        public bool needToReLogin;

        /// <summary>
        /// Json Serialize.
        /// </summary>
        public string ToJson()
        {
            // The block and re-login flags are serialized too, so they travel along with the
            // account data.
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }

    /// <summary>
    /// 장치 Id를 통해 로그인을 할 경우 사용. 계정 리스트 클래스.
    /// </summary>
    public class LoadDeviceData
    {
        /** 계정 리스트. */
        public LoadAccountDataClass[] accountList;

        /// <summary>
        /// Json Serialize.
        /// </summary>
        public string ToJson()
        {
            // One entry per account found for a device; a null list is serialized as null.
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }
}
