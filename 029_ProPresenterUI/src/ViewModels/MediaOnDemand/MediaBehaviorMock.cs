using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.UI.DependencyInjection;
using ProPresenter.UI.ViewModels.Workspaces;

namespace ProPresenter.UI.ViewModels.MediaOnDemand
{
    /// <summary>A process-wide mock source of truth for each target's "Media Behavior" setting.
    /// Deliberately <b>not</b> persisted — restarting the app resets everything.
    /// <para>A target without a value of its own inherits from its containers (its
    /// <see cref="MediaBehaviorTarget.Parents"/>, or <see cref="ContainersOf"/>), and a target
    /// without containers falls back to the per-workspace preference (see
    /// <see cref="WorkspaceBehavior"/>).</para>
    /// <para>Choosing <see cref="MediaBehavior.KeepLocal"/> starts a simulated download for every
    /// target it covers — see <see cref="DownloadStateOf"/>; choosing
    /// <see cref="MediaBehavior.CloudOnly"/> cancels one.</para></summary>
    [SuppressMessage("Design", "CA1515:Consider making public types internal",
        Justification = "Registered as a concrete type and test-constructed with mock delegates.")]
    public sealed class MediaBehaviorMock : IMediaBehaviorMock
    {
        /// <summary>
        /// Own values keyed by target.Key. A missing key means the target inherits, reported as
        /// MediaBehavior.Default. All five dictionaries are read and written only while _gate is
        /// held.
        /// </summary>
        private readonly Dictionary<string, MediaBehavior> _values = new Dictionary<string, MediaBehavior>();
        /// <summary>
        /// A recorded download state wins over the state derived from the effective behavior. See
        /// DownloadStateLocked.
        /// </summary>
        private readonly Dictionary<string, MediaBehaviorDownloadState> _downloadOverrides = new Dictionary<string, MediaBehaviorDownloadState>();
        /// <summary>
        /// Holds at most one in-flight download per key. A removed entry's token source has already
        /// been cancelled or finished, so nothing else disposes it.
        /// </summary>
        private readonly Dictionary<string, CancellationTokenSource> _downloads = new Dictionary<string, CancellationTokenSource>();
        /// <summary>
        /// Keyed by the resolved workspace id. While the active workspace is unknown, this is the
        /// literal "active".
        /// </summary>
        private readonly Dictionary<string, MediaBehavior> _workspaceValues = new Dictionary<string, MediaBehavior>();
        /// <summary>
        /// The value to restore when a KeepLocal download is cancelled. Recorded only by Set.
        /// </summary>
        private readonly Dictionary<string, MediaBehavior> _previousValues = new Dictionary<string, MediaBehavior>();
        private readonly IFlagService _flagService;
        /// <summary>
        /// Changed is always raised after this lock is released, so handlers never run while it is
        /// held.
        /// </summary>
        private readonly Lock _gate = new Lock();
        private readonly ILogger _logger;
        private readonly Func<CancellationToken, Task> _downloadDelay;
        /// <summary>
        /// Non-null once the subscription exists, so it is made only once.
        /// </summary>
        private INotifyPropertyChanged? _watchedWorkspaces;

        /// <summary>How long a simulated download takes before finishing. The unit tests use
        /// <see cref="WithDownloadDelay"/> to replace it.</summary>
        public static readonly TimeSpan SimulatedDownloadDuration = TimeSpan.FromMilliseconds(3500);

        /// <summary>
        /// Production path, where each simulated download waits SimulatedDownloadDuration (3.5 s)
        /// unless cancelled.
        /// </summary>
        public MediaBehaviorMock(IFlagService flagService, ILogger logger) :
            this(flagService, logger,
                ct => Task.Delay(SimulatedDownloadDuration, ct))
        { }

        private MediaBehaviorMock(IFlagService flagService, ILogger logger, Func<CancellationToken, Task> downloadDelay)
        {
            _flagService = flagService;
            _logger = logger;
            _downloadDelay = downloadDelay;
        }

        /// <summary>Creates a mock whose simulated download completes after <paramref name="downloadDelay"/>
        /// instead of its default duration — a test seam, so unit tests can make the "Download
        /// finished" resolution instant (and therefore deterministic) rather than waiting on a timer.</summary>
        public static MediaBehaviorMock WithDownloadDelay(IFlagService flagService, ILogger logger, Func<CancellationToken, Task> downloadDelay) =>
            new MediaBehaviorMock(flagService, logger, downloadDelay);

        /// <summary>Which containers a target belongs to when it names no
        /// <see cref="MediaBehaviorTarget.Parents"/> of its own. Empty by default, so nothing is
        /// inherited.</summary>
        public Func<MediaBehaviorTarget, IReadOnlyList<MediaBehaviorTarget>> ContainersOf { get; set; } =
            _ => Array.Empty<MediaBehaviorTarget>();

        /// <summary>Whether the workspace the user is currently working in is a cloud library.
        /// Defaults to looking at <see cref="IWorkspacesVM.SelectedWorkspace"/> directly (see
        /// <see cref="DefaultActiveWorkspaceIsCloud"/>).</summary>
        public Func<bool> ActiveWorkspaceIsCloud { get; set; } = DefaultActiveWorkspaceIsCloud;

        /// <summary>Identifies the workspace the user is currently working in; used to resolve the
        /// <c>"active"</c> workspace id. Defaults to the selected workspace's
        /// <see cref="IWorkspaceItemVM.CloudId"/>; <see langword="null"/> means unknown.</summary>
        public Func<string?> ActiveWorkspaceKey { get; set; } = DefaultActiveWorkspaceKey;

        /// <summary>
        /// Read on every call rather than cached, so toggling the flag takes effect on the next
        /// query.
        /// </summary>
        public bool IsEnabled => _flagService.IsFlagEnabled(Flag.MediaOnDemand);

        /// <summary>Resolves the <c>"active"</c> sentinel (see <see cref="ActiveWorkspaceKey"/>)
        /// to the active workspace's key when it is known; any other value — an actual workspace
        /// id — passes through unchanged.</summary>
        private string ResolveWorkspaceId(string workspaceId) =>
            workspaceId == "active" ? ActiveWorkspaceKey() ?? workspaceId : workspaceId;

        /// <summary>
        /// Any null link (no service, no selection, no CloudId) yields null. ResolveWorkspaceId
        /// then keeps "active" as the key, so all unknown workspaces share one preference.
        /// </summary>
        private static string? DefaultActiveWorkspaceKey() =>
            UIServiceProvider.GetOptionalService<IWorkspacesVM>()?.SelectedWorkspace?.CloudId?.ToString();

        /// <summary>Whether media on demand is both enabled (<see cref="IsEnabled"/>) and
        /// applicable to the workspace the user is currently working in
        /// (<see cref="ActiveWorkspaceIsCloud"/>). Also starts watching the workspace selection,
        /// so <see cref="Changed"/> fires when it changes.</summary>
        public bool IsAvailable
        {
            get
            {
                // Reading this property has a side effect: the first read while the flag is on
                // subscribes to workspace changes. It tries again on later reads if the service
                // isn't registered yet.
                WatchWorkspaces();
                return IsEnabled && ActiveWorkspaceIsCloud();
            }
        }

        private void WatchWorkspaces()
        {
            // Skipped while the flag is off, so nothing is subscribed until media on demand is
            // enabled.
            if (_watchedWorkspaces != null || !IsEnabled)
                return;
            if (UIServiceProvider.GetOptionalService<IWorkspacesVM>() is not INotifyPropertyChanged source)
                return;

            _watchedWorkspaces = source;
            source.PropertyChanged += (_, e) =>
            {
                // A null PropertyName means all properties changed, which also covers the
                // selection.
                if (e.PropertyName is nameof(IWorkspacesVM.SelectedWorkspace) or null)
                    Changed?.Invoke(this, EventArgs.Empty);
            };
        }

        /// <summary>Whether the workspace the user is currently working in is itself a cloud
        /// library; <see langword="false"/> when nothing is selected.</summary>
        private static bool DefaultActiveWorkspaceIsCloud() => OpenWorkspaceIsCloud();
        /// <summary>Whether the currently selected workspace is a cloud one
        /// (<see cref="WorkspaceType.Cloud"/>).</summary>
        private static bool OpenWorkspaceIsCloud()
        {
            var workspace = UIServiceProvider.GetOptionalService<IWorkspacesVM>()?.SelectedWorkspace;
            return workspace?.WorkspaceType is WorkspaceType.Cloud;
        }

        /// <summary>This target's own chosen value, regardless of inheritance. A target that
        /// inherits comes back as <see cref="MediaBehavior.Default"/> here.</summary>
        public MediaBehavior BehaviorOf(MediaBehaviorTarget target)
        {
            lock (_gate) {
                return BehaviorOfLocked(target);
            }
        }

        /// <summary>The preference stored for the workspace, applied to targets without any
        /// containers; <see cref="MediaBehavior.KeepLocal"/> when none was stored.</summary>
        public MediaBehavior WorkspaceBehavior(string workspaceId = "active")
        {
            workspaceId = ResolveWorkspaceId(workspaceId);
            lock (_gate) {
                return WorkspaceBehaviorLocked(workspaceId);
            }
        }

        /// <summary>What a target resolves to: its own setting if it has one; otherwise
        /// <see cref="MediaBehavior.KeepLocal"/> if any of its containers resolves to it, else
        /// <see cref="MediaBehavior.CloudOnly"/>; a target with no containers at all takes the
        /// workspace preference (see <see cref="WorkspaceBehavior"/>).</summary>
        public MediaBehavior EffectiveBehavior(MediaBehaviorTarget target, string workspaceId = "active")
        {
            workspaceId = ResolveWorkspaceId(workspaceId);
            lock (_gate) {
                return EffectiveLocked(target, workspaceId);
            }
        }

        /// <summary>The own value shared by every target in the collection, or
        /// <see langword="null"/> when the targets don't all have the same value (or the
        /// collection is empty).</summary>
        public MediaBehavior? SharedBehavior(IReadOnlyCollection<MediaBehaviorTarget> targets)
        {
            lock (_gate) {
                // An empty collection gives zero distinct values, so the result is null as well as
                // for mixed values.
                var distinct = targets.Select(BehaviorOfLocked).Distinct().ToList();
                return distinct.Count == 1 ? distinct[0] : null;
            }
        }

        /// <summary>Writes the chosen value for every supplied target.
        /// <see cref="MediaBehavior.Default"/> clears the target's value, its download and its
        /// download state. <see cref="MediaBehavior.KeepLocal"/> starts a simulated download
        /// unless the target was already downloaded; <see cref="MediaBehavior.CloudOnly"/> cancels
        /// any download and marks the target as not downloaded.</summary>
        public void Set(MediaBehavior value, IReadOnlyCollection<MediaBehaviorTarget> targets, string workspaceId = "active")
        {
            workspaceId = ResolveWorkspaceId(workspaceId);
            lock (_gate)
            {
                foreach (var target in targets)
                {
                    // Both values are read before anything is written. The Default branch removes
                    // the download state, and a later KeepLocal must see what the target was
                    // before this call.
                    var previous = BehaviorOfLocked(target);
                    var wasDownloaded = DownloadStateLocked(target, workspaceId) == MediaBehaviorDownloadState.Downloaded;
                    if (value == MediaBehavior.Default)
                    {
                        _values.Remove(target.Key);
                        CancelDownloadLocked(target);
                        _downloadOverrides.Remove(target.Key);
                    }
                    else
                    {
                        _values[target.Key] = value;
                    }

                    _logger.Info("[{0}] Media Behavior selected for {1} {2}: {3} -> {4}",
                        nameof(MediaBehaviorMock), target.Kind, target.Id, previous, value);

                    // Writing Default skips both branches below. Any running download was already
                    // cancelled above.
                    if (value == MediaBehavior.KeepLocal)
                    {
                        // Remember the starting value so cancelling the download can restore
                        // it; see PreviousBehaviorOf.
                        if (!wasDownloaded && previous != MediaBehavior.KeepLocal)
                            _previousValues[target.Key] = previous;
                        // wasDownloaded comes from before the write. A target that was already
                        // downloaded keeps that state and starts nothing.
                        StartDownloadLocked(target, wasDownloaded);
                    }
                    else if (value == MediaBehavior.CloudOnly)
                    {
                        CancelDownloadLocked(target);
                        // Recorded explicitly so DownloadStateOf reports NotDownloaded even if a
                        // container or the workspace resolves to KeepLocal.
                        _downloadOverrides[target.Key] = MediaBehaviorDownloadState.NotDownloaded;
                    }
                }
            }
            // Raised once per call, even for an empty collection.
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Stores the preference for the workspace, applied by
        /// <see cref="WorkspaceBehavior"/>/<see cref="EffectiveBehavior"/>;
        /// <see cref="MediaBehavior.Default"/> is stored as <see cref="MediaBehavior.KeepLocal"/>.</summary>
        public void SetWorkspaceBehavior(MediaBehavior value, string name, string workspaceId = "active")
        {
            workspaceId = ResolveWorkspaceId(workspaceId);
            lock (_gate)
            {
                var previous = WorkspaceBehaviorLocked(workspaceId);
                // A workspace never stores Default. Clearing it behaves the same as the built-in
                // KeepLocal preference.
                _workspaceValues[workspaceId] = value == MediaBehavior.Default ? MediaBehavior.KeepLocal : value;
                _logger.Info("[{0}] Media Behavior selected for workspace {1}: {2} -> {3}",
                    nameof(MediaBehaviorMock), workspaceId, previous, _workspaceValues[workspaceId]);
            }
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Where a target's simulated download currently stands: the recorded state if
        /// there is one, otherwise <see cref="MediaBehaviorDownloadState.NotDownloaded"/> when the
        /// target resolves to <see cref="MediaBehavior.CloudOnly"/> and
        /// <see cref="MediaBehaviorDownloadState.Downloaded"/> otherwise.</summary>
        public MediaBehaviorDownloadState DownloadStateOf(MediaBehaviorTarget target, string workspaceId = "active")
        {
            workspaceId = ResolveWorkspaceId(workspaceId);
            lock (_gate) {
                return DownloadStateLocked(target, workspaceId);
            }
        }

        /// <summary>Chooses <see cref="MediaBehavior.KeepLocal"/> for this target (see
        /// <see cref="Set"/>).</summary>
        public void KeepLocal(MediaBehaviorTarget target, string workspaceId = "active")
        {
            Set(MediaBehavior.KeepLocal, new[] { target }, workspaceId);
        }

        /// <summary>Cancels the target's download, puts its own Media Behavior back to
        /// <paramref name="previous"/> (<see cref="MediaBehavior.Default"/> clears it) and marks it
        /// as <see cref="MediaBehaviorDownloadState.NotDownloaded"/>.</summary>
        public void CancelDownload(MediaBehaviorTarget target, MediaBehavior previous)
        {
            lock (_gate) {
                _logger.Info("[{0}] Media Behavior download canceled for {1} {2}: back to {3}",
                    nameof(MediaBehaviorMock), target.Kind, target.Id, previous);
                CancelDownloadLocked(target);
                if (previous == MediaBehavior.Default)
                    _values.Remove(target.Key);
                else
                    _values[target.Key] = previous;
                // Recorded even when the restored value resolves to KeepLocal. The target stays
                // NotDownloaded until a later Set changes it.
                _downloadOverrides[target.Key] = MediaBehaviorDownloadState.NotDownloaded;
            }
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary><see cref="CancelDownload(MediaBehaviorTarget, MediaBehavior)"/> with the value
        /// recorded before the target's <see cref="MediaBehavior.KeepLocal"/> choice (see
        /// <see cref="PreviousBehaviorOf"/>).</summary>
        public void CancelDownload(MediaBehaviorTarget target)
        {
            MediaBehavior previous;
            lock (_gate) {
                // Read under the lock, which is released before the two-argument overload takes it
                // again.
                previous = PreviousLocked(target);
            }
            CancelDownload(target, previous);
        }

        /// <summary>The Media Behavior value this target had before <see cref="MediaBehavior.KeepLocal"/>
        /// was chosen for it; <see cref="MediaBehavior.CloudOnly"/> when none was recorded.</summary>
        public MediaBehavior PreviousBehaviorOf(MediaBehaviorTarget target)
        {
            lock (_gate) {
                return PreviousLocked(target);
            }
        }

        public void LogSelection(string description)
        {
            _logger.Info("[{0}] Media Behavior: {1}", nameof(MediaBehaviorMock), description);
        }

        public event EventHandler? Changed;

        private MediaBehavior BehaviorOfLocked(MediaBehaviorTarget target) =>
            _values.TryGetValue(target.Key, out var value) ? value : MediaBehavior.Default;

        /// <summary>The recorded starting value, falling back to
        /// <see cref="MediaBehavior.CloudOnly"/> for a target without one. Kept separate from
        /// <see cref="_values"/> so restoring it never overwrites another choice.</summary>
        private MediaBehavior PreviousLocked(MediaBehaviorTarget target) =>
            _previousValues.TryGetValue(target.Key, out var value) ? value : MediaBehavior.CloudOnly;

        /// <summary>The per-workspace preference value — <see cref="MediaBehavior.KeepLocal"/> by
        /// default.</summary>
        private MediaBehavior WorkspaceBehaviorLocked(string workspaceId) =>
            _workspaceValues.TryGetValue(workspaceId, out var value) ? value : MediaBehavior.KeepLocal;

        private MediaBehavior EffectiveLocked(MediaBehaviorTarget target, string workspaceId, int depth = 0)
        {
            var own = BehaviorOfLocked(target);
            if (own != MediaBehavior.Default)
                return own;

            // Each container is resolved relative to its own chain above it. A depth cap guards
            // against self-referential or too-deep container chains: beyond it ContainersOf is no
            // longer consulted, so the target falls back to the workspace preference.
            const int maxDepth = 6;
            // Explicit Parents are used at any depth. Only the ContainersOf lookup is capped: at
            // depth 6 it is skipped, and the target takes the workspace preference.
            var containers = target.Parents ?? (depth < maxDepth ? ContainersOf(target) : Array.Empty<MediaBehaviorTarget>());
            if (containers.Count == 0)
                return WorkspaceBehaviorLocked(workspaceId);

            // Short-circuits on the first KeepLocal container. For example, with containers
            // [CloudOnly, KeepLocal] the result is KeepLocal, and later containers are not
            // resolved.
            foreach (var container in containers)
            {
                if (EffectiveLocked(container, workspaceId, depth + 1) == MediaBehavior.KeepLocal)
                    return MediaBehavior.KeepLocal;
            }
            // Reached only when every container resolves to CloudOnly. The workspace preference
            // applies only to targets with no containers.
            return MediaBehavior.CloudOnly;
        }

        /// <summary>A recorded download state wins outright; otherwise a target resolving to
        /// <see cref="MediaBehavior.CloudOnly"/> counts as not downloaded and any other as
        /// downloaded.</summary>
        private MediaBehaviorDownloadState DownloadStateLocked(MediaBehaviorTarget target, string workspaceId)
        {
            if (_downloadOverrides.TryGetValue(target.Key, out var overridden))
                return overridden;
            // Both KeepLocal and an unset result count as downloaded.
            return EffectiveLocked(target, workspaceId) == MediaBehavior.CloudOnly
                ? MediaBehaviorDownloadState.NotDownloaded
                : MediaBehaviorDownloadState.Downloaded;
        }

        /// <summary>Kicks off a simulated download for this target — a no-op when one's already in
        /// flight <b>or the target already counts as downloaded</b>; the finished state is applied
        /// afterwards — see <see cref="FinishDownloadAsync"/>.</summary>
        private void StartDownloadLocked(MediaBehaviorTarget target, bool wasDownloaded)
        {
            var key = target.Key;
            // A Downloading state without a token source also blocks a restart.
            if (wasDownloaded || _downloads.ContainsKey(key) || _downloadOverrides.GetValueOrDefault(key) == MediaBehaviorDownloadState.Downloading)
                return;
            // Recorded before the task starts, so a query made right after Set already reports
            // Downloading.
            _downloadOverrides[key] = MediaBehaviorDownloadState.Downloading;
            var cts = new CancellationTokenSource();
            _downloads[key] = cts;
            // Not awaited. The task applies its own result under _gate when the delay ends.
            _ = FinishDownloadAsync(key, cts);
        }

        private async Task FinishDownloadAsync(string key, CancellationTokenSource cts)
        {
            try { await _downloadDelay(cts.Token).ConfigureAwait(false); }
            catch (OperationCanceledException) { return; }

            bool finished;
            lock (_gate) {
                // Ignores a stale completion. If the download was cancelled and restarted for the
                // same key, only the newer token source may mark it Downloaded.
                if (!_downloads.TryGetValue(key, out var current) || !ReferenceEquals(current, cts))
                    return;
                _downloads.Remove(key);
                _downloadOverrides[key] = MediaBehaviorDownloadState.Downloaded;
                finished = true;
            }
            // Disposed outside the lock. Ownership passed here when the entry was removed above.
            cts.Dispose();
            if (finished)
                Changed?.Invoke(this, EventArgs.Empty);
        }

        private void CancelDownloadLocked(MediaBehaviorTarget target)
        {
            if (_downloads.Remove(target.Key, out var cts)) {
                // Cancel must come before Dispose, because cancelling a disposed source throws
                // ObjectDisposedException.
                cts.Cancel();
                cts.Dispose();
            }
        }
    }
}
