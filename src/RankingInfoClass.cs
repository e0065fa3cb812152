using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 랭킹 정보 클래스.
    /// </summary>
    public class RankingInfoClass
    {
        /// <summary>
        /// 서버.
        /// </summary>
        public int server;
        /// <summary>
        /// 슬롯.
        /// </summary>
        public int slot;
        /// <summary>
        /// 유저 ID.
        /// </summary>
        public string userID;
        /// <summary>
        /// PVP 타입.
        /// </summary>
        public ePvPType pvpType;
        /// <summary>
        /// 닉네임.
        /// </summary>
        public string nickName;
        /// <summary>
        /// 프로필 인덱스.
        /// </summary>
        public int portraitIndex;
        /// <summary>
        /// 순위.
        /// </summary>
        public int ranking;
        /// <summary>
        /// 등급 포인트.
        /// </summary>
        public int rating;
        /// <summary>
        /// 등급.
        /// </summary>
        public eRankGrade rankGrade;
    }
}
