/*
 * Copies the service's build record into the application's BuildInformation, with the downgrade
 * flag either computed from a version or given by the caller.
 */
using ProPresenter.DO.Registration.Model;

namespace ProPresenter.Registration.Model.Extensions;

public static class BuildInformationExtension
{
    /// <summary>
    /// A build counts as a downgrade only when currentVersion is given and the build number is
    /// strictly below its third part (Version.Build). For current 7.0.300, build 299 is a downgrade
    /// and builds 300 and 301 are not.
    /// </summary>
    public static BuildInformation ToBuildInformation(this Pro.SerializationInterop.RVProtoData.Registration.BuildInformation buildInformation,
        Version? currentVersion)
    {
        return new BuildInformation(buildInformation.BuildNumber,
                                      buildInformation.Version,
                                      buildInformation.MinOsVersion,
                                      buildInformation.DownloadUrl,
                                      buildInformation.IsBeta,
                                      buildInformation.IsAvailable,
                                      currentVersion != null && buildInformation.BuildNumber < currentVersion.Build);
    }
    /// <summary>
    /// Same field copy, except the caller decides whether this build is a downgrade.
    /// </summary>
    public static BuildInformation ToBuildInformation(this Pro.SerializationInterop.RVProtoData.Registration.BuildInformation buildInformation, bool isDowngrade)
    {
        return new BuildInformation(buildInformation.BuildNumber,
                                      buildInformation.Version,
                                      buildInformation.MinOsVersion,
                                      buildInformation.DownloadUrl,
                                      buildInformation.IsBeta,
                                      buildInformation.IsAvailable,
                                      isDowngrade);
    }
}
