using P=Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.DO.Registration.Model.Extensions;

public static class BuildInformationExtension
{
    /// <summary>
    /// A field-for-field copy; the message has no downgrade flag, so a downgrade sets it after.
    /// The arguments are positional, so their order must match the model constructor.
    /// </summary>
    public static BuildInformation ToBuildInformation(this P.BuildInformation buildInformation) =>
        new(buildInformation.BuildNumber, 
            buildInformation.Version, 
            buildInformation.MinOsVersion, 
            buildInformation.DownloadUrl, 
            buildInformation.IsBeta,
            buildInformation.IsAvailable,
            IsDowngrade: false);
}
