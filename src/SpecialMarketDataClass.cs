using System.Collections.Generic;
using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 스페셜 마켓 리스트 클래스.
    /// </summary>
    public class SpecialMarketDataClass
    {
        /// <summary>
        /// 저장된 날.
        /// </summary>
        public int savedDay;
        /// <summary>
        /// 구매한 상품 인덱스.
        /// </summary>
        public List<int> purchasedItemList = new List<int>();

        /// <summary>
        /// Json Serialize.
        /// </summary>
        public string ToJson()
        {
            // savedDay is stored with the bought item indexes.
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }
}
