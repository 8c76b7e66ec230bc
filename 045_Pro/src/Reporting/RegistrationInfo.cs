namespace Pro.Reporting;

/// <summary>
/// Holds data retrieved from the licensing server
/// </summary>
/// <param name="DeviceName">Name of device</param>
/// <param name="ActivationKey">Key to enter within program to allow use of all functionality</param>
/// <param name="HardwareFingerprint">Device's hardware fingerprint</param>
/// <param name="HardwareIdentifier">Device's hardware identifier</param>
/// <param name="RegistrationName">Name of person registered to use product</param>
/// <param name="RegistrationCode">Code to enter within licensing server</param>
public sealed record RegistrationInfo(
  string DeviceName,
  string ActivationKey,
  string HardwareFingerprint,
  string HardwareIdentifier,
  string RegistrationName,
  string RegistrationCode);
