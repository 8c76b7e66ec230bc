
/*
 * Sealed record of six registration and hardware strings, with value equality and no other
 * members.
 */
namespace Pro.Reporting;

#region RegistrationInfo

public sealed record RegistrationInfo(string DeviceName, string ActivationKey, string HardwareFingerprint, string HardwareIdentifier, string RegistrationName, string RegistrationCode)
{
}

#endregion
