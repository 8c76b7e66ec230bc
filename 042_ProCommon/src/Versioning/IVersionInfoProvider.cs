/*
 * Exposes the application and OS versions, the short and full display strings, and the build and
 * install dates.
 */
namespace Pro.Common.Versioning;

/// <summary>The injectable form of <see cref="VersionInfo"/>.</summary>
public interface IVersionInfoProvider
{
    Version AppVersion { get; }

    string ShortDisplayAppVersion { get; }

    string FullDisplayAppVersion { get; }

    Version OSVersion { get; }

    DateTime BuildDate { get; }

    DateTime InstallDate { get; }
}
