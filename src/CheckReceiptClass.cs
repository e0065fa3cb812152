using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 유니티 영수증 클래스.
    /// </summary>
    public class UnityReceipt
    {
        /** 스토어. */
        public string Store;
        /** 트랜잭션 ID. */
        public string TransactionID;
        /** 페이로드. */
        public string Payload;
    }

    /// <summary>
    /// 구글 플레이 페이로드 클래스.
    /// </summary>
    public class GooglePlayPayload
    {
        /** 페이로드 Json. */
        public string json;
        /** 서명. */
        public string signature;
    }

    /// <summary>
    /// 구글 페이로드 Json 클래스.
    /// </summary>
    public class GooglePayloadJson
    {
        /** 주문 ID. */
        public string orderId;
        /** 패키지명. */
        public string packageName;
        /** 상품 ID. */
        public string productId;
        /** 구매 시간. */
        public long purchaseTime;
        /** 구매 상태. */
        public int purchaseState;
        /** 구매 토큰. */
        public string purchaseToken;
    }
}
