using P=Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.DO.Registration.Model.Extensions;

public static class BuildInformationExtension
{
    /// <summary>
    /// A field-for-field copy. The arguments are positional, so their order must match the model
    /// constructor.
    /// </summary>
    public static BuildInformation ToBuildInformation(this P.BuildInformation buildInformation) =>
        new(buildInformation.BuildNumber, 
            buildInformation.Version, 
            buildInformation.MinOsVersion, 
            buildInformation.DownloadUrl, 
            buildInformation.IsBeta,
            buildInformation.IsAvailable);
}
