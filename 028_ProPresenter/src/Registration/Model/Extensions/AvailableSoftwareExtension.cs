/*
 * Builds the application's AvailableSoftware model from the service's upgrade message.
 */
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Registration.Model;

namespace ProPresenter.Registration.Model.Extensions;

public static class AvailableSoftwareExtension
{
    /// <summary>
    /// Builds are sorted by build number, highest first, and each is marked as a downgrade against
    /// currentVersion. With a null currentVersion, no build is marked as a downgrade.
    /// </summary>
    public static AvailableSoftware ToAvailableSoftware(this UpgradesAvailable upgrade,
        Version? currentVersion = null)
    {
        return new AvailableSoftware(upgrade.ReleaseNotes,
                                     upgrade.IsNonProductionActive,
                                     upgrade.Upgrades.OrderByDescending(u => u.BuildNumber)
                                            .Select(build => build.ToBuildInformation(currentVersion))
                                            .ToArray());
    }
}
