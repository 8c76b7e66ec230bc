using System.IO;
using System.Reflection;

namespace Pro.Common.Versioning;

/// <summary>
/// The running application's version. The assembly version reads Major.Minor.Build.Revision,
/// the revision being the patch number and the build the build number.
/// </summary>
public static class VersionInfo
{
    private static readonly Assembly? Application = Assembly.GetEntryAssembly();

    public static Version AppVersion { get; } = Application?.GetName().Version ?? new Version(0, 0, 0, 0);

    public static Version OSVersion => Environment.OSVersion.Version;

    /// <summary>"Major.Minor.Patch", e.g. "20.1.2".</summary>
    public static string ShortDisplayAppVersion => ShortDisplay(AppVersion);

    /// <summary>The short version and the build number, e.g. "20.1.2 (335807000)".</summary>
    public static string FullDisplayAppVersion => FullDisplay(AppVersion);

    public static string DisplayAppVersion => FullDisplayAppVersion;

    /// <summary>The source commit, written after a '+' in the informational version.</summary>
    public static string CommitHash =>
        Application?.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion is { } informational
        && informational.IndexOf('+') is var plus and >= 0
            ? informational[(plus + 1)..]
            : string.Empty;

    public static bool EnableCrashReporting =>
#if DEBUG
        false;
#else
        true;
#endif

    public static DateTime BuildDate => FileDate(Application?.Location, File.GetLastWriteTime);

    public static DateTime InstallDate => FileDate(Application?.Location, File.GetCreationTime);

    internal static string ShortDisplay(Version version) => $"{version.Major}.{version.Minor}.{Math.Max(version.Revision, 0)}";

    /// <summary>The version as the short display form the app shows, e.g. 7.16.2.</summary>
    public static string ToShortDisplayAppString(this Version version) => ShortDisplay(version);

    internal static string FullDisplay(Version version) => $"{ShortDisplay(version)} ({Math.Max(version.Build, 0)})";

    internal static DateTime FileDate(string? path, Func<string, DateTime> read) =>
        string.IsNullOrEmpty(path) ? DateTime.MinValue : read(path);
}
