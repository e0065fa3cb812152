using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 스토어 정보 클래스.
    /// </summary>
    public class StoreInfoClass
    {
        /** 구입한 횟수. */
        public int purchaseCount;
        /** 상시 구매제한용. */
        public int totalPurchaseCount;
        /** 상품 사용했던 시간. */
        public string useTime = string.Empty;
        /** 최근 구매 일시. */
        public string purchaseEventDate = string.Empty;
    }
}
