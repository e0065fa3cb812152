using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 랭킹 데이터 클래스.
    /// </summary>
    public class RankingDataClass
    {
        /// <summary>
        /// 내가 속한 서버의 랭킹 리스트.
        /// </summary>
        public RankingInfoClass[] rankingList;
        /// <summary>
        /// 내 정보.
        /// </summary>
        public RankingInfoClass myRanking;
    }
}
