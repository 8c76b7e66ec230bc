/*
 * Registers a "playlists.preflight" automation operation that walks one playlist and collects
 * problems into a report. Header cues are skipped, unlinked placeholders are reported directly,
 * document cues have their presentation opened and checked slide by slide, and any other item is
 * checked through its actions. Every check appends to one shared problem list, which ends up in a
 * "preflight_report" built by the behaviors object. Each presentation opened for checking is
 * disposed once its check finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Pro.CoreApplication.Automation;
using Pro.DO.Triggering;
using ProPresenter.Controller.Automation;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.Automation;

/// <summary>Checks the items of a playlist for problems before they are presented.</summary>
public sealed class PlaylistPreflightOperations : IAutomationOperations {
    private readonly AutomationBehaviors _behaviors;
    private readonly IDocumentLifecycleService _lifecycle;
    private readonly AutomationResourceLookup _lookup;
    private readonly IWorkspaceGenerationProvider _workspace;

    public PlaylistPreflightOperations(AutomationBehaviors behaviors, IDocumentLifecycleService lifecycle,
        AutomationResourceLookup lookup, IWorkspaceGenerationProvider workspace) {
        _behaviors = behaviors;
        _lifecycle = lifecycle;
        _lookup = lookup;
        _workspace = workspace;
    }

    public void Register(AutomationOperationRegistry registry) {
        registry.Add<PlaylistPreflightArgs, AutomationRawJson>
            ("playlists.preflight", async (args, context) => {
                var playlist = _lookup.ReadableItemPlaylist(args.PlaylistId);
                // The items are copied to an array once, so the loop and the ItemsChecked count
                // use the same set; that count includes header cues, which are skipped below.
                var items = playlist.ToArray();
                var problems = new List<PreflightProblem>();
                foreach (var item in items) {
                    _lookup.RequirePlaylistItem(playlist, item, null, context);
                    if (item is IHeaderCue) continue;

                    // An unlinked placeholder is reported and not checked further, because it has
                    // nothing to open or run yet.
                    if (item is ILinkableCue { IsLinked: false }) {
                        problems.Add(NativePreflightProblem(item, null, "unlinked_placeholder",
                            "The placeholder \"" + item.Name + "\" is not linked to anything yet"));
                        continue;
                    }

                    if (item is IDocumentCue { DocumentAction: { } document }) {
                        await NativePresentationPreflightAsync(playlist, item, document, problems, context);
                        continue;
                    }

                    // For a placeholder or PCOCueBase that is a media cue with a media action,
                    // only that media action is checked; every other item has all of its actions
                    // checked.
                    var actions = (item is PlaceholderCue or PCOCueBase) && item is IMediaCue { MediaAction: { } mediaAction }
                        ? new IAction[] { mediaAction }
                        : item.Actions.Cast<IAction>().ToArray();
                    problems.AddRange(NativeActionPreflight(actions, item, null));
                }

                return await _behaviors.PrepareRawAsync("preflight_report",
                    new PreflightReportRequest(AutomationArguments.Ref(playlist.ID, playlist.Name), items.Length, problems), context);
            });
    }

    /// <summary>Opens the presentation and checks its arrangement, slides, actions and elements.</summary>
    private async Task NativePresentationPreflightAsync(IPlaylist<ProPresenterCue> playlist, ProPresenterCue item,
        IDocumentAction document, List<PreflightProblem> problems, AutomationNativeContext context) {
        // Declared outside the try so the finally block can dispose whatever was acquired, even
        // when a later step throws.
        ResidentDocument? resident = null;
        try {
            resident = await DocumentResidency.AcquireResidentAsync(_lifecycle, document, context.CancellationToken);
            _lookup.RequirePlaylistItem(playlist, item, document, context);
            // A null resident means nothing could be opened, so only the "unopenable" problem is
            // recorded and the slide checks are skipped.
            if (resident is null) {
                problems.Add(NativePreflightProblem(item, null, "unopenable",
                    "The presentation could not be opened; its file may be missing or damaged"));
                return;
            }

            // A pinned arrangement must still exist.
            if (document is DocumentAction { ActiveArrangementId: { } selected } &&
                !resident.Presentation.Arrangements.Any(arrangement => arrangement.ID == selected)) {
                problems.Add(NativePreflightProblem(item, null, "missing_arrangement",
                    "The arrangement this item uses no longer exists"));
            }

            // The document's active arrangement is used if set, otherwise the presentation's
            // default one; only enabled cues count as slides, and a cue listed in several groups
            // appears once per group.
            var arrangementSurface = document.ActiveArrangement ?? resident.Presentation.DefaultArrangement;
            var slides = arrangementSurface.SelectMany(group => group.Cues).Where(cue => cue.IsEnabled).ToArray();
            if (slides.Length == 0) {
                problems.Add(NativePreflightProblem(item, null, "empty", "The presentation has no slides to show"));
            }

            var builtActions = new HashSet<Guid>();
            // Slide numbers are 1-based positions in the flattened arrangement, duplicates
            // included: for slides [A, B, A], A is reported as slide 1, B as slide 2, and the
            // second A is skipped.
            foreach (var (cue, index) in slides.Select((cue, index) => (cue, index))) {
                if (!builtActions.Add(cue.ID)) continue; // The same slide appears once per group it belongs to.
                problems.AddRange(NativeActionPreflight(cue.Actions, item, index + 1));
                if (cue.SlideAction?.Slide is not CustomSlide { Elements: var elements }) continue;

                foreach (var path in elements.OfType<ClosedBezierPath>()) {
                    // Overflow is only measured for paths that actually carry text.
                    if (path.DisplayText?.HasText == true && path.MeasureTextOverflow()) {
                        problems.Add(NativePreflightProblem(item, index + 1, "text_overflow",
                            "The text in \"" + path.Name + "\" doesn't fit its box"));
                    }

                    // Only an enabled fill is checked, so a disabled media fill with an invalid
                    // file is not reported.
                    if (path.Fill is MediaFill { IsEnabled: true, IsValid: false }) {
                        problems.Add(NativePreflightProblem(item, index + 1, "missing_media",
                            "The media in \"" + path.Name + "\" is missing"));
                    }
                }
            }
        } catch (Exception ex)
            when (ex is not OperationCanceledException and not AutomationException &&
                  _workspace.IsReady && _workspace.Generation == context.WorkspaceGeneration) {
            // Reached only while the workspace is ready and still on the generation the request
            // started in; otherwise, and always for cancellation or AutomationException, the
            // exception propagates to the caller.
            problems.Add(NativePreflightProblem(item, null, "unopenable",
                "The presentation could not be checked: " + ex.Message));
        } finally {
            resident?.Dispose();
        }
    }

    /// <summary>Problems found without opening anything: each action states whether it can run at all.</summary>
    private static IEnumerable<PreflightProblem> NativeActionPreflight(IEnumerable<IAction> actions,
        ProPresenterCue item, int? slide) {
        // Lazy iterator, run when AddRange consumes it; each action yields at most one problem. A
        // media action with a valid file can still be reported as invalid_action below, while
        // slide actions are never reported here.
        foreach (var action in actions) {
            if (action is MediaAction { FileMedia: { } file } && !file.IsValid) {
                yield return NativePreflightProblem(item, slide, "missing_media",
                    "The media file for \"" + action.Name + "\" is missing");
            } else if (action is not SlideAction && !action.IsValid) {
                yield return NativePreflightProblem(item, slide, "invalid_action",
                    "The " + action.Name + " action can't run");
            }
        }
    }

    private static PreflightProblem NativePreflightProblem(ProPresenterCue item, int? slide, string kind, string detail)
        => new(item.Name, item.ID.ToString(), slide, kind, detail);

    internal sealed record PlaylistPreflightArgs(string? PlaylistId = null);

    internal sealed record PreflightReportRequest(AutomationReference Playlist, int ItemsChecked, List<PreflightProblem> Problems);

    /// <summary>
    /// Kind is a short code such as "missing_media" or "text_overflow"; Detail is the readable
    /// message.
    /// </summary>
    internal sealed record PreflightProblem(string Item, string ItemId, int? Slide, string Kind, string Detail);
}
