using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 계정 정보 클래스.
    /// </summary>
    public class AccountInfoClass
    {
        /** 계정 슬롯. */
        public int slot;
        /** 유저 고유 ID. */
        public string userID;
        /** 닉네임. */
        public string nickname;
        /** 프로필 사진 인덱스. */
        public int portrait;
        /** 유저 캐릭터 정보. */
        public string userCharacterData;
    }
}
