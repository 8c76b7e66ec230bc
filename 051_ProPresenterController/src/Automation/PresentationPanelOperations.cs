/*
 * Registers one automation operation that opens ProDisplay's native export window over the named
 * presentations. Dry runs return only the presentation references, before the feature flag is
 * checked. A real run makes each presentation resident and checks the export interactor. It then
 * hands the resident documents and the import scope to the dialog callback, which releases them
 * when the export finishes. NativePanelOwner gates every path on a loaded, visible and enabled
 * main window, and is checked again on that window's dispatcher.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Pro.Common;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.CoreApplication.ProDisplay;
using Pro.DO;
using ProPresenter.DO;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Export.ProDisplay;
using ProPresenter.DO.Export.ProDisplay.Preflight;
namespace ProPresenter.Controller.Automation;

/// <summary>
/// The presentation-side panel operations. Each opens one of the surfaces the Edit
/// menu dispatches, on the owner they dispatch from.
/// </summary>
public sealed class PresentationPanelOperations : IAutomationOperations
{
    private readonly AutomationChanges                   _changes;
    private readonly IProPresenterDOFactoryProvider      _factory;
    private readonly IFlagService                        _flags;
    private readonly IDocumentLifecycleService           _lifecycle;
    private readonly ILogger                             _logger;
    private readonly AutomationResourceLookup            _lookup;
    private readonly IProDisplayPreflightAnalyzer        _proDisplayPreflight;
    private readonly IProDisplayService                  _proDisplayService;
    private readonly IProDisplayExportWindowProvider     _proDisplayWindows;
    private readonly IWorkspacePathProvider              _workspacePaths;

    public PresentationPanelOperations(AutomationChanges changes,
                                       IProPresenterDOFactoryProvider factory,
                                       IFlagService flags,
                                       IDocumentLifecycleService lifecycle,
                                       ILogger logger,
                                       AutomationResourceLookup lookup,
                                       IProDisplayPreflightAnalyzer proDisplayPreflight,
                                       IProDisplayService proDisplayService,
                                       IProDisplayExportWindowProvider proDisplayWindows,
                                       IWorkspacePathProvider workspacePaths) =>
        (_changes, _factory, _flags, _lifecycle, _logger, _lookup, _proDisplayPreflight,
         _proDisplayService, _proDisplayWindows, _workspacePaths) =
        (changes, factory, flags, lifecycle, logger, lookup, proDisplayPreflight,
         proDisplayService, proDisplayWindows, workspacePaths);

    /// <summary>
    /// The operation name is bound to a handler that receives the request parsed as
    /// ProDisplayExportArgs.
    /// </summary>
    public void Register(AutomationOperationRegistry registry) =>
        registry.AddResult<ProDisplayExportArgs>(
            "files.export.prodisplay", OpenNativeProDisplayAsync);

    /// <summary>
    /// Opens ProDisplay's own export window, the one <c>ProDisplayExportInteractor</c> already
    /// brings up, over the presentations the request names, with the menu's gates and their
    /// diagnostics. The result reports the window opened.
    /// </summary>
    private async Task<AutomationResult> OpenNativeProDisplayAsync(ProDisplayExportArgs args, AutomationNativeContext context)
    {
        // PresentationIds may be null; how an empty or missing list resolves is left to the
        // lookup.
        var resolved = _lookup.NativeExportPresentations(args.PresentationIds);
        // The owner check runs before any document is opened, so a missing main window or an open
        // modal fails even a dry run.
        var window   = NativePanelOwner();
        var report   = resolved.Select(AutomationPresentations.PresentationReference).ToArray();

        // A dry run returns here, before the flag check, so a preview works even when ProDisplay
        // export is disabled.
        if (context.DryRun)
            return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(
                new ProDisplayExportResult(report))));

        if (!_flags.IsFlagEnabled(Flag.PROMOTION_PRO_DISPLAY))
            throw new AutomationException("unavailable", "ProDisplay export is not enabled.");

        // The scope carries its own cancellation token, and work is a copy of the context that
        // uses it, so every later step observes the scope's cancellation.
        var scope       = new AutomationImportScope(_workspacePaths, context.CancellationToken);
        var work        = context with { CancellationToken = scope.CancellationToken };

        // Every presentation is brought resident before the window is overlaid, and any turn
        // the dialog makes on the open from here runs on the window that owns the work.
        var residents   = new List<ResidentDocument>();
        // Records whether the scope and the residents belong to the dialog callback (true) or
        // still to this method's finally block (false).
        var transferred = false;
        try
        {
            foreach (var cue in resolved)
            {
                // A null resident becomes an "unavailable" error naming the cue; residents
                // acquired before it are still released by the outer finally.
                residents.Add(await DocumentResidency.AcquireResidentAsync(
                    _lifecycle, cue.DocumentAction, work.CancellationToken)
                    ?? throw new AutomationException("unavailable",
                        cue.Name + " could not be opened for ProDisplay export."));
                // The workspace requirement is checked again after each await rather than once
                // before the loop.
                _changes.RequireWorkspace(work);
            }

            var interactor = new ProDisplayExportInteractor(
                () => resolved,
                _proDisplayService,
                _proDisplayPreflight,
                _proDisplayWindows,
                _flags,
                _logger);

            // A refusal here throws "conflict" while transferred is still false, so the outer
            // finally releases everything acquired.
            if (!interactor.CanExecute())
                throw new AutomationException("conflict", "The selected presentations are not available for ProDisplay export.");

            // Set before the handoff so the outer finally never disposes what the callback's
            // finally will dispose.
            transferred = true;
            await AutomationDialogInvocation.OpenAsync(async opened =>
            {
                try
                {
                    // InvokeAsync yields a task whose result is ExecuteAsync's task; Unwrap awaits
                    // that inner export, not just the dispatch.
                    await window.Dispatcher.InvokeAsync(() =>
                    {
                        _changes.RequireWorkspace(work);
                        // The owner is re-checked on the UI thread, since a modal may have opened
                        // after the first check.
                        NativePanelOwner();
                        window.Activate();
                        return interactor.ExecuteAsync(work.CancellationToken, opened);
                    }).Task.Unwrap();
                }
                finally
                {
                    // Resources are released only once the export completes or fails.
                    foreach (var resident in residents) resident.Dispose();
                    scope.Dispose();
                }
            }, error => _factory.ErrorReporter.Error(error, "The automation ProDisplay window could not complete."));
            _changes.RequireWorkspace(work);

            // Opened is set only on a real open; the dry-run result leaves it null.
            return AutomationResult.Success(AutomationPayload.Of(new ProDisplayExportResult(report, true)));
        }
        finally
        {
            if (!transferred)
            {
                foreach (var resident in residents) resident.Dispose();
                scope.Dispose();
            }
        }
    }

    /// <summary>
    /// The window a native export dialog overlays, the main one, when one shows and will
    /// take the work.
    /// </summary>
    public static System.Windows.Window NativePanelOwner()
    {
        // Current is null outside a running WPF application, and that case is reported as
        // "unavailable" like an unloaded window.
        var window = System.Windows.Application.Current?.MainWindow;

        if (window is null || !window.IsLoaded || !window.IsVisible)
            throw new AutomationException("unavailable", "ProPresenter has no main window to show this panel.");

        // A disabled main window is treated as a modal dialog in progress, so the error is
        // "conflict" rather than "unavailable".
        if (!window.IsEnabled)
            throw new AutomationException("conflict", "Close the current modal dialog before opening another panel.");

        return window;
    }

    /// <summary>
    /// The presentations a ProDisplay export request names.
    /// </summary>
    internal sealed record ProDisplayExportArgs(string[]? PresentationIds = null);

    /// <summary>
    /// With Opened left null, the JSON holds only the presentation list, as in the dry-run preview.
    /// </summary>
    internal sealed record ProDisplayExportResult(
        AutomationReference[] Presentations,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] bool? Opened = null);
}
