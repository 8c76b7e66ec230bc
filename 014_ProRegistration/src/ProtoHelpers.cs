/*
 * Translates registration status codes from the serialized protocol data into the registration
 * module's own result values, and tests whether a status counts as success; both are extension
 * methods on the status enum.
 */
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace Pro.Registration
{
    static class ProtoHelpers
    {
        /// <summary>
        /// Maps each listed status to one result; FeatureNotFound and UsageNotAllowed both yield
        /// NoCopiesAvailable, so callers cannot tell those two apart from the result alone.
        /// </summary>
        public static RegistrationResult ToResult(this RVProtoData.Registration.Status status)
        {
            switch (status)
            {
                case RVProtoData.Registration.Status.Valid:
                    return RegistrationResult.Success;
                case RVProtoData.Registration.Status.InvalidSeat:
                    return RegistrationResult.CodeDisabled;
                case RVProtoData.Registration.Status.InvalidSerial:
                    return RegistrationResult.LicenseExpired;
                case RVProtoData.Registration.Status.ComappFailure:
                    return RegistrationResult.NetworkError;
                case RVProtoData.Registration.Status.SerialNotFound:
                    return RegistrationResult.KeyNotFound;
                case RVProtoData.Registration.Status.InactiveSerial:
                    return RegistrationResult.KeyDeactivated;
                case RVProtoData.Registration.Status.ObsoleteFeature:
                    return RegistrationResult.NoSeatsAvailable;
                case RVProtoData.Registration.Status.FeatureNotFound:
                    return RegistrationResult.NoCopiesAvailable;
                case RVProtoData.Registration.Status.TimeDiscrepancy:
                    return RegistrationResult.TimeDiscrepancy;
                case RVProtoData.Registration.Status.UsageNotAllowed:
                    return RegistrationResult.NoCopiesAvailable;
                // Any status value not listed above falls back to UnknownError instead of
                // throwing.
                default:
                    return RegistrationResult.UnknownError;
            }
        }

        /// <summary>
        /// True only for Valid, the same single status that ToResult turns into Success.
        /// </summary>
        public static bool IsSuccess(this RVProtoData.Registration.Status status)
        {
            return status == RVProtoData.Registration.Status.Valid;
        }
    }
}
