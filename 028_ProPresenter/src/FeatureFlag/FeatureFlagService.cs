using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using Pro.Common.FeatureFlag;
using ProPresenter.DO.Settings;

namespace ProPresenter.FeatureFlag
{
    /// <summary>
    /// Service which determines whether or not a feature flag is enabled.<br/>
    /// State for a flag is determined by looking at the following sources:
    /// <list type="number" >
    /// <item><description>Server enabled flags (prepended in setting collection)</description></item>
    /// <item><description>Server disabled flags (prepended in setting collection)</description></item>
    /// <item><description>Manually specified enabled flags, these can override all previously specified states</description></item>
    /// <item><description>Manually specified disabled flags, these can override all previously specified states</description></item>
    /// <item><description>Default flag values, which specify for each <see cref="Flag"/> whether or not it should be enabled by default</description></item>
    /// </list>
    /// Server enabled and disabled flags can be notified (after process start) through the <see cref="SetServerSideFeatureFlagObservable"/> method
    /// </summary>
    [Pro.Common.SourceGenerator.Attributes.Disposable(["_serverSideFlagChangeSubscription"])]
    public partial class FeatureFlagService : IFlagService
    {
        private const string COMMAND_LINE_DISABLED_PREFIX = "--disabled-flag=";
        private const string COMMAND_LINE_ENABLED_PREFIX = "--enabled-flag=";

        private readonly IApp _appSettings;
        private IDisposable _serverSideFlagChangeSubscription;

        /// <summary>
        /// Generates an instance of <see cref="FeatureFlagService"/>
        /// </summary>
        public FeatureFlagService(IApp appSettings, string[] args)
        {
            _appSettings = appSettings;
            // Built as an ordered pipeline: defaults, then server-enabled keys added,
            // server-disabled keys removed, user-enabled keys added, user-disabled keys removed. A
            // later step wins over an earlier one, so a user-enabled key survives a server
            // disable, and a user-disabled key beats everything before it. Null server lists count
            // as empty; the user lists are used as they are.
            var enabledFlagSerializationKeys = Enum.GetValues<Flag>()
                .Where(f => f.GetDefaultValue())
                .Select(f => f.GetSerializationKey())
                .Concat(_appSettings.ServerEnabledFlags ?? [])
                .Except(_appSettings.ServerDisabledFlags ?? [])
                .Concat(_appSettings.EnabledFeatureFlags)
                .Except(_appSettings.DisabledFeatureFlags);
            // Launch arguments are applied last, so "--disabled-flag=X" removes X even when
            // defaults, server or user settings enabled it. Because Except is applied after
            // Concat, giving both "--enabled-flag=X" and "--disabled-flag=X" leaves X disabled.
            // Prefix matching is case-sensitive and the rest of the argument is taken verbatim as
            // the key.
            LaunchEnabledKeys = enabledFlagSerializationKeys.Concat(
                    args.Where(a => a.StartsWith(COMMAND_LINE_ENABLED_PREFIX))
                        .Select(a => a.Substring(COMMAND_LINE_ENABLED_PREFIX.Length))
                )
                .Except(
                    args.Where(a => a.StartsWith(COMMAND_LINE_DISABLED_PREFIX))
                        .Select(a => a.Substring(COMMAND_LINE_DISABLED_PREFIX.Length))
                )
                .GetEnabledKeys();
        }

        /// <summary>All flags defined in <see cref="Flag"/></summary>
        public IEnumerable<Flag> AllFlags => Enum.GetValues<Flag>();

        /// <inheritdoc/>
        public IReadOnlyList<string> LaunchEnabledKeys { get; }

        /// <inheritdoc/>
        public bool IsFlagEnabled(Flag flag) => LaunchEnabledKeys.Contains(flag.GetSerializationKey());

        /// <summary>
        /// Set the observable which emits new enabled and disabled flag sets. (enabled, disabled)
        /// </summary>
        public void SetServerSideFeatureFlagObservable(IObservable<IReadOnlyList<(string Key, bool Enabled)>> whenServerSideFlagsChange)
        {
            // The subscription field doubles as the "already set" marker, so a second call throws
            // rather than leaving two subscriptions that both write the server lists.
            if (_serverSideFlagChangeSubscription != null)
            {
                throw new InvalidOperationException("ServerSideFeatureFlagObservable should never be set more than once");
            }

            _serverSideFlagChangeSubscription = whenServerSideFlagsChange.Subscribe(flags =>
            {
                // Each emission is a delta merged into the persisted server lists, not a
                // replacement. A key reported enabled is removed from the disabled list and the
                // other way round, so a key never stays in both. Example: stored enabled [A, B],
                // emission (B, false) gives enabled [A] and disabled [..., B].
                var serverEnabled = flags.Where(f => f.Enabled).Select(f => f.Key).ToArray();
                var serverDisabled = flags.Where(f => !f.Enabled).Select(f => f.Key).ToArray();
                // With no stored list the emitted keys are stored as they are, without Distinct,
                // so duplicates in that first emission persist.
                _appSettings.ServerEnabledFlags = _appSettings.ServerEnabledFlags == null
                    ? serverEnabled
                    :
                    _appSettings.ServerEnabledFlags.Concat(serverEnabled).Except(serverDisabled).Distinct().ToArray();

                _appSettings.ServerDisabledFlags = _appSettings.ServerDisabledFlags == null
                    ? serverDisabled
                    :
                    _appSettings.ServerDisabledFlags.Concat(serverDisabled).Except(serverEnabled).Distinct().ToArray();

                // Only flags whose keys appear in this emission are reported. LaunchEnabledKeys is
                // not recomputed, so IsFlagEnabled keeps the launch-time answer until the next
                // start.
                NotifyFlagChange(Enum.GetValues<Flag>().Where(flag => flags.Any(f => f.Key == flag.GetSerializationKey())));
            });
        }

        private static void NotifyFlagChange(params IEnumerable<Flag> flags)
        {
        }
    }
}
