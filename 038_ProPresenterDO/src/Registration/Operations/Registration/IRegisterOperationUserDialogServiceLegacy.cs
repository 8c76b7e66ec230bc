namespace ProPresenter.DO.Registration.Operations.Registration;

/// <summary>
/// The user's answers the legacy register and change-seat operations ask for when no seat is free.
/// </summary>
public interface IRegisterOperationUserDialogServiceLegacy
{
    /// <summary>
    /// Offers a seat purchase; true only when the purchase completed.
    /// </summary>
    bool PurchaseSeat();

    INoSeatAvailableContinuationForChangeSeat SelectNoSeatAvailableContinuationForChangeSeat();

    INoSeatAvailableContinuationForRegister SelectNoSeatAvailableContinuationForRegister();

    public interface INoSeatAvailableContinuationForChangeSeat
    {
        bool ShouldPurchase();
    }

    public interface INoSeatAvailableContinuationForRegister : INoSeatAvailableContinuationForChangeSeat
    {
        bool ShouldCancel();
    }
}
