using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 에셋 정보 클래스.
    /// </summary>
    public class AssetInfoClass
    {
        /** 타입. */
        public eAssetType assetType;
        /** 아이템 ID. */
        public eItemID itemID;
        /** 갯수. */
        public long amount = 1;
        /** 아이템 품질. */
        public eItemQuality itemQuility;
        /** 강화 수치. */
        public int reinforce;
    }
}
