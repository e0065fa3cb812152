using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 시즌 최고 등수 유저 정보 클래스.
    /// </summary>
    public class SeasonBestUserClass
    {
        /** 서버 슬롯. */
        public int slot;
        /** 유저 고유 ID. */
        public string userID;
        /** 유저 닉네임. */
        public string nickname;
        /** 프로필 사진 인덱스. */
        public int portrait;
    }
}
