namespace ProPresenter.DO.Registration.State.Bible;

/// <summary>
/// Represents a Bible translation purchase.
/// </summary>
public record Purchased(
    Metadata Metadata,
    LicensingInfo LicensingInfo);
