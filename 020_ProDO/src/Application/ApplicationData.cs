/*
 * Describes the running application by its type, platform, app version and OS version, and
 * converts it to and from the ApplicationInfo protobuf message. Serialize maps each enum through a
 * conversion helper and turns versions into proto versions with ToProtoVersion; Deserialize does
 * the reverse. The conversions are not symmetric: some unmatched values throw, while others fall
 * back to Unknown.
 */
using Pro.DO.Utility;

namespace Pro.DO.Application
{
  public class ApplicationData
  {
    #region PlatformType
    #region Conversion
    /// <summary>
    /// Procore has no case, so serializing an ApplicationData whose type is Procore throws
    /// NotSupportedException.
    /// </summary>
    private static SerializationInterop.RVProtoData.ApplicationInfo.Types.Application GetProtoApplicationType(ApplicationType applicationType)
    {
      switch (applicationType)
      {
        case ApplicationType.ProPresenter: return SerializationInterop.RVProtoData.ApplicationInfo.Types.Application.Propresenter;
        case ApplicationType.Unknown: return SerializationInterop.RVProtoData.ApplicationInfo.Types.Application.Unknown;
        default: throw new NotSupportedException();
      }
    }
    /// <summary>
    /// Any proto value other than Propresenter, including Unknown, maps to ApplicationType.Unknown,
    /// so this direction never throws.
    /// </summary>
    private static ApplicationType GetApplicationType(SerializationInterop.RVProtoData.ApplicationInfo.Types.Application protoApplicationType)
    {
      switch (protoApplicationType)
      {
        case SerializationInterop.RVProtoData.ApplicationInfo.Types.Application.Propresenter: return ApplicationType.ProPresenter;
        default: return ApplicationType.Unknown;
      }
    }

    /// <summary>
    /// Unknown falls through to the default, so every PlatformType, even an unlisted cast value,
    /// serializes as Unknown.
    /// </summary>
    public static SerializationInterop.RVProtoData.ApplicationInfo.Types.Platform GetProtoPlatformType(PlatformType platformType)
    {
      switch(platformType)
      {
        case PlatformType.MacOS: return SerializationInterop.RVProtoData.ApplicationInfo.Types.Platform.Macos;
        case PlatformType.Win32: return SerializationInterop.RVProtoData.ApplicationInfo.Types.Platform.Win32;
        case PlatformType.Unknown:
        default: return SerializationInterop.RVProtoData.ApplicationInfo.Types.Platform.Unknown;
      }
    }

    /// <summary>
    /// Proto platform values other than Macos, Win32 and Unknown throw NotSupportedException, which
    /// makes Deserialize fail on them.
    /// </summary>
    public static PlatformType GetPlatformType(SerializationInterop.RVProtoData.ApplicationInfo.Types.Platform protoPlatformType)
    {
      switch(protoPlatformType)
      {
        case SerializationInterop.RVProtoData.ApplicationInfo.Types.Platform.Macos: return PlatformType.MacOS;
        case SerializationInterop.RVProtoData.ApplicationInfo.Types.Platform.Win32: return PlatformType.Win32;
        case SerializationInterop.RVProtoData.ApplicationInfo.Types.Platform.Unknown: return PlatformType.Unknown;
        default: throw new NotSupportedException();
      }
    }
    #endregion
    #endregion

    /// <summary>
    /// Convenience constructor that assumes Win32 and takes the app and OS versions from
    /// VersionInfo.
    /// </summary>
    public ApplicationData(ApplicationType applicationType) : this(applicationType, PlatformType.Win32, Common.Versioning.VersionInfo.AppVersion, Common.Versioning.VersionInfo.OSVersion)
    {
    }

    public ApplicationData(ApplicationType applicationType, PlatformType platformType, Version applicationVersion, Version osVersion)
    {
      ApplicationType = applicationType;
      PlatformType = platformType;
      ApplicationVersion = applicationVersion;
      OSVersion = osVersion;
    }

    #region Properties
    public ApplicationType ApplicationType { get; }

    /// <summary>
    /// Gets the target platform for this application.
    /// </summary>
    public PlatformType PlatformType { get; }

    /// <summary>
    /// Gets the version of the application.
    /// </summary>
    public Version ApplicationVersion { get; }

    /// <summary>
    /// Gets the version of the operating system.
    /// </summary>
    public Version OSVersion { get; }
    #endregion

    public SerializationInterop.RVProtoData.ApplicationInfo Serialize()
    {
      // The null-conditional operators pass null for a missing version instead of calling
      // ToProtoVersion on it.
      var protoApplicationInfo = new SerializationInterop.RVProtoData.ApplicationInfo
      {
        Application = GetProtoApplicationType(ApplicationType),
        ApplicationVersion = ApplicationVersion?.ToProtoVersion(),
        PlatformVersion = OSVersion?.ToProtoVersion(),
        Platform = GetProtoPlatformType(PlatformType)
      };

      return protoApplicationInfo;
    }

    public static ApplicationData? Deserialize(SerializationInterop.RVProtoData.ApplicationInfo protoApplicationInfo)
    {
      if (protoApplicationInfo is null)
        return null;

      // The platform goes through GetPlatformType, so an unrecognized proto platform throws from
      // here. The versions are converted with ToVersion on the message fields.
      return new ApplicationData(GetApplicationType(protoApplicationInfo.Application),
        GetPlatformType(protoApplicationInfo.Platform),
        protoApplicationInfo.ApplicationVersion.ToVersion(),
        protoApplicationInfo.PlatformVersion.ToVersion());
    }
  }
}
