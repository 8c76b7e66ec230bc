/*
 * Registers an automation operation that applies one slide of a theme to chosen slides of a
 * presentation and can also swap in that theme slide's foreground graphic media. The handler
 * resolves the presentation, theme and theme slide, then builds a report that a dry run returns as
 * a preview. A real run first snapshots the theme slide and every target cue. It prepares template
 * plans and copied media files, checks the snapshots again, and applies every slide in one
 * undoable change. If anything fails, it rolls back the copied files and reports which slides had
 * already changed.
 */
using System;
using System.Linq;
using System.Text.Json.Serialization;
using Pro.CoreApplication.Automation;
using Pro.DO;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Themes;
using ProPresenter.Rendering;

namespace ProPresenter.Controller.Automation;

public sealed class ThemeApplicationOperations : IAutomationOperations
{
    private readonly AutomationChanges _changes;
    private readonly AutomationResourceLookup _lookup;
    private readonly IProPresenterResourceService _resources;
    private readonly IThemeFolderOrganizer _themeFolders;
    private readonly IWorkspacePathProvider _workspacePaths;
    public ThemeApplicationOperations(
        AutomationChanges changes,
        AutomationResourceLookup lookup,
        IProPresenterResourceService resources,
        IThemeFolderOrganizer themeFolders,
        IWorkspacePathProvider workspacePaths)
    {
        _changes = changes;
        _lookup = lookup;
        _resources = resources;
        _themeFolders = themeFolders;
        _workspacePaths = workspacePaths;
    }
    public void Register(AutomationOperationRegistry registry)
    {
        registry.AddResult<ThemeApplyArgs>("presentations.theme.apply", async (args, context) =>
        {
            using var scope = new AutomationImportScope(_workspacePaths, context.CancellationToken);
            // The context is replaced so that every later await and lookup uses the import scope's
            // token instead of the caller's.
            context = context with { CancellationToken = scope.CancellationToken };
            using var target = await _lookup.PresentationTargetAsync(args.PresentationId, context, edit: true);
            var presentation = AutomationPresentations.EditablePresentation(target);
            var container = ThemeOperations.NativeThemeItem(
                _themeFolders.RefreshProjection(),
                AutomationArguments.RequireText(args.ThemeId, "theme_id"));
            // A null Theme means the id named a folder in the projection.
            var theme = container.Theme
                ?? throw new AutomationException("invalid_arguments", "Choose a theme, not a folder.");
            var template = AutomationArguments.Find(
                AutomationArguments.RequireText(args.ThemeSlideId, "theme_slide_id"),
                theme,
                "theme slide");
            var cues = AutomationTransitions.SlideTargets(args.SlideIds, presentation);
            // Every target must hold a CustomSlide; a single slide without one fails the request
            // before anything is prepared or changed.
            var canvases = cues.Select(cue => cue.SlideAction?.Slide as CustomSlide
                ?? throw new AutomationException("conflict", $"Slide {cue.ID} has no editable canvas.")).ToArray();
            // A missing IncludeMedia counts as false.
            var includeMedia = args.IncludeMedia == true;
            var sourceMedia = includeMedia ? template.MediaAction : null;
            // SlideIds lists at most 50 ids, while SlidesChanged is the full count. Media is null
            // when media was not requested, which JsonIgnore drops from the output. It is a
            // message when the theme slide has no media, and otherwise per-cue outcome counts.
            var report = new ThemeApplyResult(
                AutomationPresentations.TargetReference(target),
                new ThemeNameSummary(container.Name),
                ThemeOperations.NativeThemeSlideReference(template, theme.IndexOf(template)),
                cues.Length,
                [.. cues.Take(50).Select(cue => cue.ID.ToString())],
                !includeMedia ? null
                : sourceMedia is null ? AutomationRawJson.FromValue("The theme slide has no media")
                : AutomationRawJson.FromValue(NativeThemeMediaOutcome(cues)));
            if (context.DryRun)
                return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(report)));

            var size = presentation.Size;
            // Each cue's actions are serialized here so later comparisons can detect edits made by
            // anyone during the await below.
            var snapshots = cues.Select(cue => cue.Actions.Select(action => action.Serialize()).ToArray()).ToArray();
            var templateSnapshot = template.Slide.Serialize();
            var sourceMediaSnapshot = sourceMedia?.Serialize();
            var plans = canvases.Select(slide => TemplateHelper.PrepareTemplateApplication(slide, template, default)).ToArray();
            // Each cue gets its own clone, or null when there is no source media or the cue keeps
            // its media.
            var mediaActions = cues.Select(cue =>
                sourceMedia is null || NativeThemeKeepsMedia(cue) ? null : (MediaAction?)sourceMedia.Clone()).ToArray();
            // Collects the file media used by the planned elements and by the cloned media
            // actions, so these files can be copied before the change.
            var copies = new AutomationCopiedMedia(plans
                .SelectMany(plan => CustomSlide.GetTrackedMediaFromElements([.. plan.Elements]).OfType<FileMediaBase>())
                .Concat(mediaActions.Select(action => action?.FileMedia).OfType<FileMediaBase>()));
            // Throws a conflict if the workspace check fails or anything captured above now
            // differs. This covers presentation size, theme and template membership, template
            // content, and the media action's identity and content. It also covers, for each cue,
            // its presence in the presentation, its canvas and its serialized actions.
            void RequireUnchanged()
            {
                _changes.RequireWorkspace(context);
                if (presentation.Size != size || !_resources.Themes.Contains(theme) || !theme.Contains(template)
                    || !template.Slide.Serialize().Equals(templateSnapshot)
                    || (sourceMedia is not null && (!ReferenceEquals(template.MediaAction, sourceMedia)
                        || !sourceMedia.Serialize().Equals(sourceMediaSnapshot)))
                    || cues.Where((cue, index) => !AutomationPresentations.PresentationCues(presentation).Contains(cue)
                        || !ReferenceEquals(cue.SlideAction?.Slide, canvases[index])
                        || !cue.Actions.Select(action => action.Serialize()).SequenceEqual(snapshots[index])).Any())
                    throw new AutomationException("conflict", "The theme or target slides changed during preparation.");
            }
            try
            {
                // This private staging area is intentionally outside Undo and disposable.
                await copies.PrepareAsync(RequireUnchanged, context.CancellationToken);
                // Checked again after the asynchronous copy, because edits could land between that
                // await and the change.
                RequireUnchanged();

                // All cues are changed inside one change on the presentation's undo stack.
                _changes.Change(presentation.UndoStack, context, () =>
                {
                    for (int i = 0; i < cues.Length; i++)
                    {
                        TemplateHelper.ApplyPreparedTemplate(canvases[i], plans[i]);
                        if (mediaActions[i] is { } media) ApplyNativeThemeMedia(cues[i], media);
                    }
                });
                copies.Retain(AutomationCopiedMedia.Files(cues));
            }
            catch (Exception error)
            {
                // The files the cues now reference are retained before the copied media is rolled
                // back.
                copies.Retain(AutomationCopiedMedia.Files(cues));
                await copies.RollbackAsync(error);
                // A cue whose actions differ from its snapshot was already altered. Those ids are
                // reported as a partial failure; if there are none, the original error is
                // rethrown.
                var changed = cues.Where((cue, index) => !cue.Actions.Select(action => action.Serialize()).SequenceEqual(snapshots[index])).ToArray();
                if (changed.Length > 0)
                    throw new AutomationException(
                        "unavailable",
                        "The theme changed some slides, but could not finish: " + error.Message,
                        AutomationPayload.Of(new ThemeApplyPartialFailureDetails([.. changed.Select(cue => cue.ID.ToString())])));
                throw;
            }
            return AutomationResult.Success(AutomationPayload.Of(report));
        });
    }
    /// <summary>
    /// A cue keeps its media when one of its graphic media actions has a non-default trigger layer.
    /// </summary>
    private static bool NativeThemeKeepsMedia(SlideCue cue) => cue.Actions.OfType<MediaAction>()
        .Any(action => action.IsGraphicMedia && action.TriggerLayer != default);
    /// <summary>
    /// Returns three counts that never overlap, because a cue that keeps media always has graphic
    /// media. The counts are cues with no graphic media, cues whose graphic media would be
    /// replaced, and cues that keep it. For example, one cue without media, one with graphic media
    /// on the default layer and one on another layer gives 1, 1, 1.
    /// </summary>
    public static AutomationThemeMediaOutcome NativeThemeMediaOutcome(SlideCue[] cues) => new(
        cues.Count(cue => !cue.Actions.OfType<MediaAction>().Any(action => action.IsGraphicMedia)),
        cues.Count(cue => !NativeThemeKeepsMedia(cue)
            && cue.Actions.OfType<MediaAction>().Any(action => action.IsGraphicMedia)),
        cues.Count(NativeThemeKeepsMedia));
    /// <summary>
    /// Replaces every graphic media action on the cue with the given one. It refuses cues that must
    /// keep their media, and fails if the cue did not take the new action.
    /// </summary>
    public static void ApplyNativeThemeMedia(SlideCue cue, MediaAction media)
    {
        if (NativeThemeKeepsMedia(cue)) throw new AutomationException(
            "conflict",
            "The slide's foreground media must be preserved.");
        cue.RemoveActions([.. cue.Actions.OfType<MediaAction>().Where(action => action.IsGraphicMedia)]);
        cue.AddAction(media, false);
        if (!cue.Actions.Contains(media))
            throw new AutomationException("conflict", "The slide did not accept the theme's prepared media.");
    }
    /// <summary>
    /// All fields are optional so that missing values reach RequireText and the slide lookup, which
    /// report the error.
    /// </summary>
    internal sealed record ThemeApplyArgs(
        string? PresentationId = null,
        string? ThemeId = null,
        string? ThemeSlideId = null,
        string[]? SlideIds = null,
        bool? IncludeMedia = null);
    internal sealed record ThemeNameSummary(string Name);
    internal sealed record ThemeApplyResult(
        AutomationReference Presentation,
        ThemeNameSummary Theme,
        AutomationThemeSlideReference ThemeSlide,
        int SlidesChanged,
        string[] SlideIds,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationRawJson? Media = null);
    internal sealed record ThemeApplyPartialFailureDetails(string[] ChangedSlideIds);
}
