using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 전우 유저 정보 클래스.
    /// </summary>
    public class ArmyUserInfoClass
    {
        /** 슬롯. */
        public int slot;
        /** 유저 번호. 전체 서버에서의 유저 번호. */
        public int userNo;
        /** 유저 고유 ID. */
        public string userID;
        /** 닉네임. */
        public string nickname;
        /** 프로필 사진 인덱스. */
        public int portrait;
        /** 최고 도달 스테이지. */
        public int realMaxStage;
        /** 스테이지. */
        public int stage;
        /** 칭호 레벨. */
        public int badgeLevel;
        /** 클리어된 스테이지 횟수. */
        public int clearedStageCount;
        /** 정보를 가져온 일시. */
        public string getDate;
    }
}
