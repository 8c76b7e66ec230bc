using Pro.Common.Logging;
using ProPresenter.DO;
using ProPresenter.DO.Settings;
using ProPresenterCore.ProCore.Interop;

#pragma warning disable SA1201

namespace ProPresenter.Controller.Ndi;

/// <summary>Preserves the launch-time outcome of NDI adapter restriction support.</summary>
public static class NdiAdapterRestriction
{
    /// <summary>The name of the NDI Config 7 configuration file.</summary>
    public const string ConfigFileName = "ndi-config.v1.json";

    /// <summary>Initial outcome used until launch-time initialization has completed.</summary>
    private static volatile NdiAdapterLaunchOutcome _launchOutcome = NdiAdapterLaunchOutcome.Unrestricted;

    /// <summary>The environment variable that identifies a packaged NDI configuration directory.</summary>
    public const string ConfigDirectoryVariable = "NDI_CONFIG_DIR";

    /// <summary>Prepares ProPresenter's private NDI configuration limited to a single IPv4 address.</summary>
    /// <param name="sourceConfigPath">The machine configuration file to start from.</param>
    /// <param name="destinationDirectory">The directory that receives the prepared configuration.</param>
    /// <param name="ipv4Address">The IPv4 address NDI is limited to.</param>
    /// <returns>The native result code.</returns>
    public delegate ProResult Prepare(string sourceConfigPath, string destinationDirectory, string ipv4Address);

    /// <summary>Gets the outcome of applying NDI Config 7's adapter restriction at launch.</summary>
    public static NdiAdapterLaunchOutcome LaunchOutcome => _launchOutcome;

    /// <summary>Returns the configuration file the NDI Config 7 library loads on this machine.</summary>
    /// <param name="configuredDirectory">Normally <c>NDI_CONFIG_DIR</c>; null or empty selects ProgramData.</param>
    /// <returns>The path to <c>ndi-config.v1.json</c> in the configuration directory.</returns>
    public static string MachineConfigFile(string? configuredDirectory)
    {
        // Null and empty both fall back to the NDI folder under CommonApplicationData.
        string directory = string.IsNullOrEmpty(configuredDirectory)
            ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "NDI")
            : configuredDirectory;
        return Path.Combine(directory, ConfigFileName);
    }

    /// <summary>Installs the runtime restriction when the shared file was saved by different NDI software.</summary>
    /// <param name="settings">The current advanced settings.</param>
    /// <param name="adapters">The adapter source evaluated before NDI starts.</param>
    /// <returns>The cached outcome later shown from this same machine configuration file.</returns>
    public static NdiAdapterLaunchOutcome ApplyAtLaunch(IAdvanced settings, INdiAdapterProvider adapters) =>
        ApplyAtLaunch(
            settings,
            adapters,
            Environment.GetEnvironmentVariable(ConfigDirectoryVariable),
            CommonPaths.NdiConfig,
            ProCore.PrepareNDIAdapterConfig);

    /// <summary>Installs the runtime restriction using injected machine and signing dependencies.</summary>
    /// <param name="settings">The current advanced settings.</param>
    /// <param name="adapters">The adapter source evaluated when resolving the restriction.</param>
    /// <param name="configuredDirectory"><c>NDI_CONFIG_DIR</c> from the launch process environment.</param>
    /// <param name="privateConfigDirectory">ProPresenter's private configuration directory.</param>
    /// <param name="prepare">The native configuration-preparation operation.</param>
    /// <returns>The resolved runtime outcome.</returns>
    public static NdiAdapterLaunchOutcome ApplyAtLaunch(
        IAdvanced settings,
        INdiAdapterProvider adapters,
        string? configuredDirectory,
        string privateConfigDirectory,
        Prepare prepare)
    {
        // If an inherited NDI_CONFIG_DIR points at the private directory, the machine file would
        // be read from where the prepared file is written. Clearing it in the process means later
        // readers in this process see it unset, and MachineConfigFile uses the default location.
        if (IsSameDirectory(configuredDirectory, privateConfigDirectory))
        {
            Log.Warning(
                "Ignoring an inherited {0} that points at ProPresenter's own NDI configuration",
                ConfigDirectoryVariable);
            Environment.SetEnvironmentVariable(ConfigDirectoryVariable, null, EnvironmentVariableTarget.Process);
            configuredDirectory = null;
        }

        // The volatile write publishes the outcome to LaunchOutcome readers on other threads.
        // Until it runs they see Unrestricted.
        return _launchOutcome = ResolveLaunchOutcome(
            settings,
            adapters,
            configuredDirectory,
            privateConfigDirectory,
            prepare);
    }

    /// <summary>Resolves the NDI adapter restriction at launch.</summary>
    /// <param name="settings">The current advanced settings.</param>
    /// <param name="adapters">The adapter source evaluated when resolving the restriction.</param>
    /// <param name="configuredDirectory">The effective <c>NDI_CONFIG_DIR</c> value in this process.</param>
    /// <param name="privateConfigDirectory">ProPresenter's private configuration directory.</param>
    /// <param name="prepare">The native configuration-preparation operation.</param>
    /// <returns>The outcome whose launch-time half is known immediately.</returns>
    private static NdiAdapterLaunchOutcome ResolveLaunchOutcome(
        IAdvanced settings,
        INdiAdapterProvider adapters,
        string? configuredDirectory,
        string privateConfigDirectory,
        Prepare prepare)
    {
        string? adapterId = settings.NDIAdapterId;
        // A restriction needs both the flag and a non-empty adapter ID. Otherwise the outcome
        // carries no failure.
        if (!settings.NDILimitToSingleAdapter || string.IsNullOrEmpty(adapterId))
        {
            return NdiAdapterLaunchOutcome.Unrestricted;
        }

        NdiAdapter? adapter = Find(adapters.GetActiveAdapters(), adapterId);
        // The system provider lists only adapters that are up, not loopback and have an IPv4
        // address. An adapter missing for any of these reasons ends up here.
        if (adapter == null)
        {
            Log.Warning("NDI adapter {0} has no IPv4 address; keeping the existing NDI configuration", adapterId);
            return new NdiAdapterLaunchOutcome(null, null, NdiAdapterLaunchFailure.AdapterUnavailable);
        }

        // The machine file is only the starting point. The restricted configuration is written to
        // the private directory.
        ProResult preparation = prepare(
            MachineConfigFile(configuredDirectory),
            privateConfigDirectory,
            adapter.IPv4Address);
        switch (preparation)
        {
            // Only the zero result counts as success. Every other code keeps NDI unrestricted.
            case default(ProResult):
                Log.Info("NDI limited to adapter {0}", adapterId);
                return new NdiAdapterLaunchOutcome(adapter.Id, adapter.IPv4Address, NdiAdapterLaunchFailure.None);
            case ProResult.NDI_CONFIG_UNREADABLE:
                Log.Error(
                    "The NDI configuration file could not be read; keeping the existing NDI configuration");
                return new NdiAdapterLaunchOutcome(
                    null, null, NdiAdapterLaunchFailure.ConfigurationUnreadable);
            // Reported to settings the same as a save failure. Only the log text differs.
            case ProResult.NDI_ALREADY_STARTED:
                Log.Error(
                    "NDI started before its adapter restriction could be applied; keeping the " +
                    "existing NDI configuration");
                return new NdiAdapterLaunchOutcome(null, null, NdiAdapterLaunchFailure.ConfigurationNotSaved);
            default:
                Log.Error(
                    "The NDI configuration could not be saved ({0}); keeping the existing NDI configuration",
                    preparation);
                return new NdiAdapterLaunchOutcome(null, null, NdiAdapterLaunchFailure.ConfigurationNotSaved);
        }
    }

    /// <summary>Determines whether both directory representations identify the same Windows directory.</summary>
    /// <param name="configuredDirectory">The configured directory, if any.</param>
    /// <param name="privateConfigDirectory">ProPresenter's configured private directory.</param>
    /// <returns><see langword="true"/> when both representations name the same directory.</returns>
    private static bool IsSameDirectory(string? configuredDirectory, string privateConfigDirectory)
    {
        if (string.IsNullOrEmpty(configuredDirectory))
        {
            return false;
        }

        try
        {
            // Both paths are made absolute and lose any trailing separator, then compared ignoring
            // case, so "C:\Data\NDI\" matches "c:\data\ndi".
            return string.Equals(
                Path.TrimEndingDirectorySeparator(Path.GetFullPath(configuredDirectory)),
                Path.TrimEndingDirectorySeparator(Path.GetFullPath(privateConfigDirectory)),
                StringComparison.OrdinalIgnoreCase);
        }
        catch (Exception ex) when (ex is ArgumentException or NotSupportedException or PathTooLongException)
        {
            // A malformed path counts as a different directory, so launch continues instead of
            // throwing.
            return false;
        }
    }

    /// <summary>Maps the settings and current environment to the status shown in NDI settings.</summary>
    /// <param name="isEnabled">Whether ProPresenter's integrated NDI output is enabled.</param>
    /// <param name="selectedAdapterId">The operating-system identifier of the selected adapter.</param>
    /// <param name="adapters">The active IPv4 network adapters.</param>
    /// <param name="launch">The launch-time restriction outcome.</param>
    /// <returns>The effective adapter-selection status.</returns>
    public static NdiAdapterStatus GetStatus(
        bool isEnabled,
        string? selectedAdapterId,
        IReadOnlyList<NdiAdapter> adapters,
        NdiAdapterLaunchOutcome launch)
    {
        // With NDI off or no adapter chosen, a restriction still active from launch no longer
        // matches settings and needs a restart to lift.
        if (!isEnabled || string.IsNullOrEmpty(selectedAdapterId))
        {
            return launch.IsRestricted ? NdiAdapterStatus.RestartToApply : NdiAdapterStatus.Off;
        }

        NdiAdapter? selectedAdapter = Find(adapters, selectedAdapterId);
        if (launch.IsRestricted)
        {
            // A different adapter was chosen after launch.
            if (!SameAdapter(launch.RestrictedAdapterId, selectedAdapterId))
            {
                return NdiAdapterStatus.RestartToApply;
            }

            // The restricted adapter is no longer up with an IPv4 address.
            if (selectedAdapter == null)
            {
                return NdiAdapterStatus.AdapterDisconnected;
            }

            // The address is compared as text against the one fixed at launch, so a new lease on
            // the same adapter reports AddressChanged.
            return selectedAdapter.IPv4Address == launch.RestrictedAddress
                ? NdiAdapterStatus.Active
                : NdiAdapterStatus.AddressChanged;
        }

        // Availability is checked before the launch failure, so a missing adapter takes
        // precedence.
        if (selectedAdapter == null)
        {
            return NdiAdapterStatus.AdapterUnavailable;
        }

        // No launch failure, or AdapterUnavailable, with the adapter now present means the choice
        // postdates the launch attempt.
        return launch.Failure switch
        {
            NdiAdapterLaunchFailure.ConfigurationUnreadable => NdiAdapterStatus.ConfigurationUnreadable,
            NdiAdapterLaunchFailure.ConfigurationNotSaved => NdiAdapterStatus.ConfigurationNotSaved,
            _ => NdiAdapterStatus.RestartToApply
        };
    }

    /// <summary>Finds an adapter using the operating system's case-insensitive identifier.</summary>
    /// <param name="adapters">The adapters to search.</param>
    /// <param name="adapterId">The adapter identifier to find.</param>
    /// <returns>The matching adapter, or <see langword="null"/>.</returns>
    private static NdiAdapter? Find(IReadOnlyList<NdiAdapter> adapters, string adapterId) =>
        adapters.FirstOrDefault(adapter => SameAdapter(adapter.Id, adapterId));

    /// <summary>Compares adapter identifiers using the platform's native case rules.</summary>
    /// <param name="left">One adapter identifier.</param>
    /// <param name="right">The other adapter identifier.</param>
    /// <returns><see langword="true"/> when both identifiers name the same adapter.</returns>
    private static bool SameAdapter(string? left, string right) =>
        string.Equals(left, right, StringComparison.OrdinalIgnoreCase);
}
