/*
 * Translates the serialized license type enum into the state model's LicenseType, matching each
 * member to the one with the same name.
 */
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Registration.State.ProPresenter;
using LicenseType = ProPresenter.DO.Registration.State.ProPresenter.LicenseType;

namespace ProPresenter.Registration.CallbackHandlers.State.Extensions.ProPresenter
{
    public static class LicenseTypeExtension
    {
        public static LicenseType ToLicenseType(this Pro.SerializationInterop.RVProtoData.Registration.LicenseType type)
        {
            // Each of the four named values maps to its namesake, and Unknown stays Unknown
            // instead of falling to the default.
            switch (type)
            {
                case Pro.SerializationInterop.RVProtoData.Registration.LicenseType.Pre:
                    return LicenseType.Pre;
                case Pro.SerializationInterop.RVProtoData.Registration.LicenseType.Pro:
                    return LicenseType.Pro;
                case Pro.SerializationInterop.RVProtoData.Registration.LicenseType.Stage:
                    return LicenseType.Stage;
                case Pro.SerializationInterop.RVProtoData.Registration.LicenseType.Unknown:
                    return LicenseType.Unknown;
            }

            // Any value outside the four cases, such as an unnamed number cast to the enum, falls
            // back to Pre instead of throwing.
            return LicenseType.Pre;
        }
    }
}
