/*
 * Maps the proto license type to the app's own enum, one to one for Standard, Campus, Rental and
 * Trial. Any other proto value falls back to Standard instead of failing.
 */
using ProPresenter.DO.Registration.State.ProPresenter;
using profwLicenseType = Pro.SerializationInterop.RVProtoData.Registration.LicenseType;

namespace ProPresenter.DO.Registration.State.Extensions.ProPresenter
{
    public static class LicenseTypeExtension
    {
        public static LicenseType ToLicenseType(this profwLicenseType type)
        {
            return type switch
            {
                profwLicenseType.Standard => LicenseType.Standard,
                profwLicenseType.Campus => LicenseType.Campus,
                profwLicenseType.Rental => LicenseType.Rental,
                profwLicenseType.Trial => LicenseType.Trial,
                _ => LicenseType.Standard
            };
        }
    }
}
