/*
 * Converts the core's UpgradesAvailable message into the app's AvailableSoftware model. It copies
 * the release notes and non-production flag, and turns each offered build into a BuildInformation.
 */
#nullable enable

using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Registration.Model;

namespace ProPresenter.Registration.Model.Extensions;

public static class AvailableSoftwareExtension
{
    public static AvailableSoftware ToAvailableSoftware(this UpgradesAvailable upgrade, Version? currentVersion = null)
    {
        return new AvailableSoftware(
            upgrade.ReleaseNotes,
            upgrade.IsNonProductionActive,
            upgrade.Upgrades
                .OrderByDescending(u => u.BuildNumber)
                .Select(build =>
                    build.ToBuildInformation(currentVersion)
                )
                .ToArray()
        );
    }
}
