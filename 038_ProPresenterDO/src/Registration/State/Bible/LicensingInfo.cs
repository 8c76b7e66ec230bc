namespace ProPresenter.DO.Registration.State.Bible;

/// <summary>
/// Represents the licensing state of the copy of Bible at hand
/// </summary>
/// <param name="IsActiveLocally">True if this copy is active on this device</param>
/// <param name="AvailableCopies">The number of copies available</param>
/// <param name="TotalCopies">The number of copies in the enterprise license</param>
/// <param name="OtherActiveCopies">The list of other copies that are active on other devices</param>
public record LicensingInfo(bool IsActiveLocally, int AvailableCopies, int TotalCopies, ActiveCopy[] OtherActiveCopies);
