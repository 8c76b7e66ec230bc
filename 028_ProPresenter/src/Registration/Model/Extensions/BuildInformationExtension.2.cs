/*
 * Converts proto build descriptions into the app's BuildInformation model. The two overloads
 * differ only in how the downgrade flag is decided.
 */
#nullable enable

using ProPresenter.DO.Registration.Model;
using ProtoBuildInformation = Pro.SerializationInterop.RVProtoData.Registration.BuildInformation;

namespace ProPresenter.Registration.Model.Extensions;

public static class BuildInformationExtension
{
    public static BuildInformation ToBuildInformation(this ProtoBuildInformation buildInformation, Version? currentVersion)
    {
        return new BuildInformation(
            buildInformation.BuildNumber,
            buildInformation.Version,
            buildInformation.MinOsVersion,
            buildInformation.DownloadUrl,
            buildInformation.IsBeta,
            buildInformation.IsAvailable,
            currentVersion != null && buildInformation.BuildNumber < currentVersion.Build
        );
    }

    /// <summary>
    /// Here the caller supplies the downgrade flag directly, and no version comparison is made.
    /// </summary>
    public static BuildInformation ToBuildInformation(this ProtoBuildInformation buildInformation, bool isDowngrade)
    {
        return new BuildInformation(
            buildInformation.BuildNumber,
            buildInformation.Version,
            buildInformation.MinOsVersion,
            buildInformation.DownloadUrl,
            buildInformation.IsBeta,
            buildInformation.IsAvailable,
            isDowngrade
        );
    }
}
