namespace ProPresenter.Registration.CallbackHandlers;

/// <summary>
/// Closing the dialog maps to Cancel; the other values choose management or purchase.
/// </summary>
public enum NoBiblesCopiesResult
{
    // (manage install limits)
    Manage,

    // (purchase)
    Purchase,

    // (close)
    Cancel,
}
