using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 쿠폰 번호 값 요청 클래스.
    /// </summary>
    public class RequestCouponClass
    {
        /** 유저 ID. */
        public string userID;
        /** 쿠폰 번호. */
        public string couponNo;

        /// <summary>
        /// Json Serialize.
        /// </summary>
        public string ToJson()
        {
            // The coupon number is sent as a string exactly as entered.
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }
}
