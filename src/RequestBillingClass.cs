using System;
using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 결제 요청 클래스
    /// </summary>
    public class RequestBillingClass
    {
        /** 패키지명. */
        public string package;
        /** 상품 ID. */
        public string productID;
        /** 클라이언트 버전. */
        public Version clientVersion;
        /** 유저 ID. */
        public string userID;
        /** 유저 OS. */
        public eSystemOS clientOS;
        /** 검증 결과. */
        public eValidateResult validateResult;
        /** 구매 결과. */
        public ePurchaseResult purchasedResult;
        /** 마켓 종류. */
        public eMarketType market;
        /** 구매 토큰. */
        public string purchasedToken = string.Empty;
        /** 트랜잭션 ID. */
        public string transactionID;
        /** 영수증. */
        public string receipt;

        /// <summary>
        /// Json Serialize.
        /// </summary>
        public string ToJson()
        {
            // Purchase and validation results are sent with the receipt, so the token defaults to
            // "" and is never null on the wire.
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }
}
