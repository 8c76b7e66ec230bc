/*
 * Loads fonts that core reports as synced into the typeface library, and redraws when the
 * library's font set changes. Start hooks FontSetChanged and subscribes only once, guarded by
 * _gate and _started. Notices that load or replace files move to the load scheduler and go to
 * AddSyncedFonts. Dispose undoes both and leaves _started set, so a later Start does nothing.
 * Failures in loading and redrawing are logged rather than propagated.
 */
using System;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using Pro.CoreApplication.Workspace;
using Pro.Common.Logging;
using Pro.Text;

namespace ProPresenter.ViewModels.Workspaces;

/// <summary>
/// Forwards the <see cref="ICloudWorkspaceService.WhenSyncedFontsChanged"/> notifications into the font
/// library.
/// </summary>
public sealed class SyncedFontLoader : ISyncedFontLoader, IDisposable
{
    private readonly ICloudWorkspaceService _cloudWorkspaceService;
    private readonly ITypefaceLibrary _typefaceLibrary;
    private readonly IScheduler _loadScheduler;
    private readonly Action? _redraw;
    /// <summary>
    /// Serializes Start and Dispose, so the handler and the subscription are attached or removed
    /// together.
    /// </summary>
    private readonly System.Threading.Lock _gate = new();
    private IDisposable? _subscription;
    private bool _started;

    public SyncedFontLoader(
        ICloudWorkspaceService cloudWorkspaceService,
        ITypefaceLibrary typefaceLibrary,
        IScheduler loadScheduler,
        Action? redraw = null)
    {
        _cloudWorkspaceService = cloudWorkspaceService;
        _typefaceLibrary = typefaceLibrary;
        _loadScheduler = loadScheduler;
        _redraw = redraw;
    }

    /// <param name="redraw">
    /// Runs when the font library reports that its font set changed.
    /// </param>
    public SyncedFontLoader(
        ICloudWorkspaceService cloudWorkspaceService,
        ITypefaceLibrary typefaceLibrary,
        Action redraw)
        : this(cloudWorkspaceService, typefaceLibrary, TaskPoolScheduler.Default, redraw) { }

    public void Start()
    {
        using (_gate.EnterScope()) {
            if (_started) {
                return;
            }
            _started = true;
            _typefaceLibrary.FontSetChanged += OnFontSetChanged;
            _subscription = Subscribe();
        }
    }

    public void Dispose()
    {
        using (_gate.EnterScope()) {
            _started = true;
            _typefaceLibrary.FontSetChanged -= OnFontSetChanged;
            _subscription?.Dispose();
            _subscription = null;
        }
    }

    private void OnFontSetChanged(object? sender, EventArgs e)
    {
        try {
            _redraw?.Invoke();
        } catch (Exception ex) {
            Log.Error("Redrawing text after synced fonts loaded failed: {0}", ex);
        }
    }

    private IDisposable Subscribe()
    {
        return _cloudWorkspaceService.WhenSyncedFontsChanged
            .Where(notice => notice.LoadedFontFiles.Count > 0 || notice.ReplacedFontFiles.Count > 0)
            .ObserveOn(_loadScheduler)
            .Subscribe(
                notice => {
                    // Caught here, so a failing batch is logged inside the observer instead of
                    // escaping it.
                    try {
                        _typefaceLibrary.AddSyncedFonts(notice.LoadedFontFiles, notice.ReplacedFontFiles);
                    } catch (Exception ex) {
                        Log.Error("Loading synced fonts that arrived while running failed: {0}", ex);
                    }
                });
    }
}
