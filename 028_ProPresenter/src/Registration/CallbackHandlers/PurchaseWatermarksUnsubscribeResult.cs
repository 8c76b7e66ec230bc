namespace ProPresenter.Registration.CallbackHandlers;

/// <summary>
/// Not [Flags], unlike the button enums, so treat each result as one exclusive outcome.
/// </summary>
public enum PurchaseWatermarksUnsubscribeResult
{
    /// <summary>
    /// purchase
    /// </summary>
    Purchase,

    /// <summary>
    /// continue watermarks
    /// </summary>
    ContinueWithWatermarks,

    /// <summary>
    /// unregister
    /// </summary>
    Unregister,
}
