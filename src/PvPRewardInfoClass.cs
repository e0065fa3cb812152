using UnityEngine;

namespace Server30
{
    /// <summary>
    /// PvP 리워드 아이템 정보.
    /// </summary>
    public class PvPRewardAsset
    {
        /// <summary>
        /// 티어.
        /// </summary>
        public int tier;
        /// <summary>
        /// 보상으로 받을 에셋 타입2개.
        /// </summary>
        public eAssetType[] asset = new eAssetType[2];
        /// <summary>
        /// 갯수.
        /// </summary>
        public int[] amount = new int[2];
    }

    /// <summary>
    /// 랭킹 별 PvP 리워드 정보.
    /// </summary>
    public class PvPRewardRanking
    {
        /// <summary>
        /// 보상.
        /// </summary>
        public PvPRewardAsset[] rewardItem = new PvPRewardAsset[6];
    }

    /// <summary>
    /// PvP 리워드 정보 클래스.
    /// </summary>
    public class PvPRewardInfoClass
    {
        /// <summary>
        /// 랭킹 별 보상 리스트.
        /// </summary>
        public PvPRewardRanking[] rankingList = new PvPRewardRanking[4];
    }
}
