/*
 * Gathers machine, app, language, feature-flag and registration details and passes them to
 * ApplicationLaunchEvent.Publish in one call. PublishApplicationLaunchEvent starts the system-data
 * query and the Blackmagic Desktop Video version lookup together, waits for both, then reads the
 * remaining values from the injected providers. The version lookup runs on the thread pool and
 * tries three sources in order: a Version value under the Desktop Video registry keys, then
 * DeckLink64.dll at a registry-given Location, then the DLLs in the Program Files install
 * directory. Any exception during the lookup is logged and yields an empty string.
 */
using System.IO;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.Common.Versioning;
using Pro.Localization.Services;
using Pro.Reporting;
using ProPresenter.DO.Analytics.Events.TrackedEvents;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Settings;
using System.Diagnostics;
using Registry_ = Microsoft.Win32.Registry;

namespace ProPresenter.DO.Analytics;

public class ApplicationLaunchEventPublisher : IApplicationLaunchEventPublisher
{
    private IRegistrationStateProvider _registrationStateProvider;
    private ISystemInfoProvider _systemInfoProvider;
    private IApp _app;
    private IVersionInfoProvider _versionInfoProvider;
    private ILocalization _localization;
    private IFlagService _flagService;

    public ApplicationLaunchEventPublisher(
        IRegistrationStateProvider registrationStateProvider,
        ISystemInfoProvider systemInfoProvider,
        IApp app,
        IVersionInfoProvider versionInfoProvider,
        ILocalization localization,
        IFlagService flagService)
    {
        _registrationStateProvider = registrationStateProvider;
        _systemInfoProvider = systemInfoProvider;
        _app = app;
        _versionInfoProvider = versionInfoProvider;
        _localization = localization;
        _flagService = flagService;
    }

    public async Task PublishApplicationLaunchEvent()
    {
        // Both tasks are started before either is awaited, so the system-data query and the
        // registry and file probing run at the same time.
        var systemDataTask = _systemInfoProvider.CreateSystemDataAsync();
        var blackmagicDesktopVideoVersionTask = GetBlackMagicDesktopVideoVersionAsync();

        await Task.WhenAll(systemDataTask, blackmagicDesktopVideoVersionTask);

        // WhenAll has already thrown if either task faulted, so this await only unwraps the
        // finished result.
        var systemData = await systemDataTask;

        var machineFingerprint = _registrationStateProvider.HardwareInformation.HardwareFingerprint;
        var shortAppVersion = _versionInfoProvider.ShortDisplayAppVersion;
        var osVersion = Environment.OSVersion.Version.ToString();
        var buildNumber = _versionInfoProvider.AppVersion.Build.ToString();
        var updateChannel = _app.UpdateChannel;
        // Manufacturer and model are joined with one space, e.g. "A" and "B" give "A B".
        var computerModel = systemData.Manufacturer + " " + systemData.Model;
        var memory = systemData.TotalPhysicalMemoryBytes;
        var gpuName = systemData.GpuName;
        var gpuRam = systemData.GpuRamBytes;
        var blackmagicVersion = await blackmagicDesktopVideoVersionTask;
        var language = _localization.LoadedCulture;
        var featureFlags = _flagService.LaunchEnabledKeys;
        var organizationId = _registrationStateProvider.OrganizationId;

        // blackmagicVersion can be null when a DLL found through a registry Location has neither
        // ProductVersion nor FileVersion, so it is replaced with an empty string when passed on.
        ApplicationLaunchEvent.Publish(
            machineFingerprint,
            shortAppVersion,
            osVersion,
            buildNumber,
            updateChannel,
            computerModel,
            memory,
            gpuName,
            gpuRam,
            blackmagicVersion ?? string.Empty,
            language,
            featureFlags,
            organizationId
        );
    }

    private static Task<string> GetBlackMagicDesktopVideoVersionAsync()
    {
        // Task.Run keeps the blocking registry and file reads off the caller's thread.
        return Task.Run(() =>
        {
            try
            {
                var registryPaths = new[]
                {
                    @"SOFTWARE\Blackmagic Design\Blackmagic Desktop Video",           // 64-bit
                    @"SOFTWARE\WOW6432Node\Blackmagic Design\Blackmagic Desktop Video" // 32-bit
                };

                foreach (var path in registryPaths)
                {
                    // OpenSubKey returns null for a missing key, so key?. lets an absent path fall
                    // through to the next one; an empty Version value is skipped the same way.
                    using var key = Registry_.LocalMachine.OpenSubKey(path);
                    var version = key?.GetValue("Version") as string;
                    if (!string.IsNullOrEmpty(version))
                    {
                        return version;
                    }
                }

                // Fall back to reading the version stamp embedded in the Blackmagic SDK DLL via its
                // installation path
                var dllSearchPaths = new[]
                {
                    @"SOFTWARE\Blackmagic Design\DeckLink",
                    @"SOFTWARE\Blackmagic Design\Blackmagic Desktop Video",
                    @"SOFTWARE\WOW6432Node\Blackmagic Design\Blackmagic Desktop Video"
                };

                foreach (var regPath in dllSearchPaths)
                {
                    using var key = Registry_.LocalMachine.OpenSubKey(regPath);
                    if (key?.GetValue("Location") is not string location)
                    {
                        continue;
                    }

                    // Only DeckLink64.dll is checked under a registry Location; if that file is
                    // missing the loop moves on to the next key.
                    var dllPath = Path.Combine(location, "DeckLink64.dll");
                    if (File.Exists(dllPath))
                    {
                        var fvi = FileVersionInfo.GetVersionInfo(dllPath);
                        // Unlike the last-resort branch, this may return null when the file
                        // carries no version strings.
                        return fvi.ProductVersion ?? fvi.FileVersion;
                    }
                }

                // Last resort: read the Blackmagic SDK DLL's version stamp from the standard install directory
                var defaultPaths = new[]
                {
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Blackmagic Design", "Blackmagic Desktop Video", "DeckLink64.dll"),
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Blackmagic Design", "Blackmagic Desktop Video", "DeckLink.dll"),
                };

                // The 64-bit DLL name is tried before the plain one, and the first file that
                // exists wins.
                foreach (var defaultPath in defaultPaths)
                {
                    if (File.Exists(defaultPath))
                    {
                        var fvi = FileVersionInfo.GetVersionInfo(defaultPath);
                        return fvi.ProductVersion ?? fvi.FileVersion ?? string.Empty;
                    }
                }
            }
            catch (Exception e)
            {
                // Registry or file-version errors end up here, and the launch event is still
                // published with an empty version.
                Log.Error("Failed in {0}: {1}", nameof(GetBlackMagicDesktopVideoVersionAsync), e);
            }

            // Also reached when none of the sources yields a version.
            return string.Empty;
        });
    }
}
