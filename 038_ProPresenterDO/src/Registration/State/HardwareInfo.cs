namespace ProPresenter.DO.Registration.State;

/// <summary>
/// Immutable record containing device hardware information for registration validation.
/// </summary>
/// <param name="HardwareFingerprint">A unique hardware fingerprint for the device, used to prevent unauthorized registration on different hardware.</param>
/// <param name="HardwareIdentifier">A human-readable identifier for the device, typically derived from the hardware fingerprint for display purposes.</param>
public record HardwareInfo(string HardwareFingerprint, string HardwareIdentifier);
