/*
 * Converts both update-check replies into the AvailableSoftware model, copying the release notes
 * and mapping each build through BuildInformationExtension.
 */
using System.Linq;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.DO.Registration.Model.Extensions;

public static class AvailableSoftwareExtension
{
    /// <summary>
    /// A downgrade reply holds one build, so the result is a one-element array whose copy sets
    /// IsDowngrade; the non-production flag is fixed at false.
    /// </summary>
    public static AvailableSoftware ToAvailableSoftware(this DowngradeAvailable downgrade) => new(
        ReleaseNotes: downgrade.ReleaseNotes,
        IsNonProductionActive: false,
        BuildInformation: new[] { downgrade.Downgrade.ToBuildInformation() with { IsDowngrade = true } });

    public static AvailableSoftware ToAvailableSoftware(this UpgradesAvailable upgrade) => new(
        ReleaseNotes: upgrade.ReleaseNotes,
        IsNonProductionActive: upgrade.IsNonProductionActive,
        BuildInformation: upgrade.Upgrades.Select(BuildInformationExtension.ToBuildInformation).ToArray());
}
