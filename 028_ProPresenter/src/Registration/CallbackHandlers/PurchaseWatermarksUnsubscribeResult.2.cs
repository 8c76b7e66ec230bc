/*
 * Lists three outcomes, Purchase, ContinueWithWatermarks and Unregister; Purchase is 0 and the
 * default.
 */
namespace ProPresenter.Registration.CallbackHandlers
{
	public enum PurchaseWatermarksUnsubscribeResult
	{
		Purchase,
		ContinueWithWatermarks,
		Unregister
	}
}
