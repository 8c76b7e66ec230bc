/*
 * Supplies the same values as the static VersionInfo, but from an injected IAssemblyInfoProvider
 * and a given OS version. It reuses VersionInfo's formatting and file-date helpers.
 */
using System.IO;

namespace Pro.Common.Versioning;

public class VersionInfoProvider : IVersionInfoProvider
{
    private readonly IAssemblyInfoProvider _assemblyInfo;

    public VersionInfoProvider(IAssemblyInfoProvider assemblyInfo, Version osVersion)
    {
        _assemblyInfo = assemblyInfo;
        OSVersion = osVersion;
    }

    public Version AppVersion => _assemblyInfo.Version ?? new Version(0, 0, 0, 0);

    public string ShortDisplayAppVersion => VersionInfo.ShortDisplay(AppVersion);

    public string FullDisplayAppVersion => VersionInfo.FullDisplay(AppVersion);

    public Version OSVersion { get; }

    /// <summary>
    /// A null or empty Location yields DateTime.MinValue instead of touching the file system.
    /// </summary>
    public DateTime BuildDate => VersionInfo.FileDate(_assemblyInfo.Location, File.GetLastWriteTime);

    public DateTime InstallDate => VersionInfo.FileDate(_assemblyInfo.Location, File.GetCreationTime);
}
