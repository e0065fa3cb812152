using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 쿠폰 결과 클래스.
    /// </summary>
    public class CouponResultClass
    {
        /** 결과. */
        public eCouponResult result;
        /** 쿠폰 타입. */
        public int couponType;
    }
}
