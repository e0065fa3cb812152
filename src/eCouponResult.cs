/*
 * Lists coupon redemption outcomes, with NotTerm as zero and Ok last.
 */
namespace Server30
{
	public enum eCouponResult
	{
		NotTerm = 0,
		NotValid,
		Expired,
		Used,
		Overlap,
		Ok,
	}
}
