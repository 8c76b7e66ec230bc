/*
 * Registers automation operations that switch the main window's inline view, report a snapshot of
 * UI state, and undo or redo edits. Each handler is added to an AutomationOperationRegistry under
 * a dotted operation name, binds its typed argument record, and returns a result or preview
 * record, all declared as nested records at the end. Handlers that change state return a preview
 * on context.DryRun before calling _changes.RequireWorkspace, and only then touch the active
 * library, playlist item, view or undo stack. View names map to InlineType values in one direction
 * in ui.view.show and back in ViewName, so both lists must stay in step.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Pro.CoreApplication.Automation;
using ProPresenter.Controller;
using ProPresenter.Controller.Automation;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Documents;
using ProPresenter.UI;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Editor;

namespace ProPresenter.Automation;

/// <summary>
/// Holds the collaborators shared by every handler; nothing is registered until Register is called.
/// </summary>
public sealed class UIOperations : IAutomationOperations
{
    /// <summary>
    /// Supplies RequireWorkspace, which gates real changes, and the change History used for
    /// change-based undo and the last_change scope.
    /// </summary>
    private readonly AutomationChanges _changes;
    private readonly IMainLayoutVM _layout;
    /// <summary>
    /// Resolves presentation ids to cues and loads presentation targets for the editor views.
    /// </summary>
    private readonly AutomationResourceLookup _lookup;
    private readonly ICoreManager _manager;
    private readonly IProPresenterResourceService _resources;

    public UIOperations(
        AutomationChanges changes,
        IMainLayoutVM layout,
        AutomationResourceLookup lookup,
        ICoreManager manager,
        IProPresenterResourceService resources
    )
    {
        _changes = changes;
        _layout = layout;
        _lookup = lookup;
        _manager = manager;
        _resources = resources;
    }

    public void Register(AutomationOperationRegistry registry)
    {
        // ui.view.show takes a required view name and an optional presentation id; an unknown name
        // fails with invalid_arguments before anything is loaded.
        registry.AddResult<UiViewShowArgs>(
            "ui.view.show",
            async (args, context) =>
            {
                var name = AutomationArguments.RequireText(args.View, "view");
                var view = name switch
                {
                    "presenter" => InlineType.Presentation,
                    "editor" => InlineType.SlideEditor,
                    "reflow" => InlineType.Reflow,
                    "bible" => InlineType.Bible,
                    "props" => InlineType.PropsEditor,
                    "masks" => InlineType.MaskEditor,
                    "themes" => InlineType.TemplateEditor,
                    "ralvavia" => InlineType.RALVAVIATemplateEditor,
                    "stage" => InlineType.StageEditor,
                    _ => throw new AutomationException(
                        "invalid_arguments",
                        $"Unknown view {name}."
                    ),
                };
                // Only editor and reflow open a presentation, so a presentation_id for any other
                // view is rejected rather than ignored.
                var takesPresentation = view is InlineType.Reflow or InlineType.SlideEditor;
                if (args.PresentationId is not null && !takesPresentation)
                {
                    throw new AutomationException(
                        "invalid_arguments",
                        "presentation_id only applies to editor and reflow."
                    );
                }

                // Declared outside the try so the finally block disposes it on every path: the
                // dry-run return, success, and exceptions thrown after loading.
                ResidentDocument? target = null;
                try
                {
                    DocumentCue? cue = null;
                    if (takesPresentation)
                    {
                        // With no id, the active playlist item is used only if it is a
                        // DocumentCue, so a selected non-document cue gives null and a conflict;
                        // with an id, the cue is Item2 of the located pair.
                        cue =
                            args.PresentationId is null
                                ? _manager.ActivePlaylistItem as DocumentCue
                                : _lookup.LocatedPresentation(args.PresentationId).Item2;
                        if (cue is null)
                        {
                            throw new AutomationException(
                                "conflict",
                                "Select a presentation before opening this view."
                            );
                        }
                        // Loads the document by the cue's descriptor ID as a string; the handler
                        // owns the result and releases it in finally.
                        target = await _lookup.PresentationTargetAsync(
                            cue.DocumentAction.Descriptor.ID.ToString(),
                            context);
                    }

                    // The preview reports the current view name, which is null for a view ViewName
                    // does not map, the requested name, and the chosen cue, without switching
                    // anything.
                    if (context.DryRun)
                    {
                        return AutomationResult.Success(
                            AutomationPayload.Of(
                                AutomationArguments.PreviewOf(
                                    new UiViewShowPreview(
                                        ViewName(_layout.ActiveInlineView),
                                        name,
                                        cue is null
                                            ? null
                                            : AutomationPlaylists.CueReference(cue)
                                    )
                                )
                            )
                        );
                    }

                    // Checked only after the dry-run return, so a preview works without the
                    // workspace requirement.
                    _changes.RequireWorkspace(context);
                    if (cue is not null)
                    {
                        // An explicit id can name a cue outside the active library, so the first
                        // library containing it is made active before selecting the cue; First
                        // throws InvalidOperationException when none contains it.
                        if (args.PresentationId is not null)
                        {
                            _manager.ActiveLibrary = _resources
                                .LibraryCollection.Where(library => library.Contains(cue))
                                .First();
                        }
                        _manager.ActivePlaylistItem = cue;
                    }
                    // Editor and reflow get an editable presentation built from the loaded target;
                    // other views get null.
                    _layout.OpenMainView(
                        view,
                        target is null ? null : AutomationPresentations.EditablePresentation(target)
                    );
                    return AutomationResult.Success(AutomationPayload.Of(new UiViewShowResult(name)));
                }
                finally
                {
                    target?.Dispose();
                }
            }
        );

        // ui.context.get ignores its argument and only reads state, so it has no dry-run branch.
        registry.Add<UiContextResult>(
            "ui.context.get",
            _ =>
            {
                var undo = _layout.MenuLayoutVM.ActiveUndoStack;
                var library = _layout.LibraryVM.ActiveLibrary;
                var playlist = _layout.LibraryVM.ActivePlaylist;
                var selected = _layout.LibraryVM.SelectedCue?.Cue;
                var now = DateTimeOffset.Now;
                // Round-trip "O" format keeps the local offset; the weekday is the DayOfWeek name
                // lowercased, so Monday becomes "monday".
                var instant = now.ToString("O", CultureInfo.InvariantCulture);
                var weekday = now.DayOfWeek.ToString().ToLowerInvariant();
                // Reports an IANA zone id when the local id converts as a Windows id; when
                // conversion fails the local id is reported unchanged.
                var zone = TimeZoneInfo.TryConvertWindowsIdToIanaId(
                    TimeZoneInfo.Local.Id,
                    out var iana
                )
                    ? iana
                    : TimeZoneInfo.Local.Id;
                var view = ViewName(_layout.ActiveInlineView);
                var libraryReference =
                    library is null ? null : AutomationArguments.Ref(library);
                var playlistReference =
                    playlist is null
                        ? null
                        : AutomationArguments.Ref(playlist.ID, playlist.Name);
                var selectedReference =
                    selected is null ? null : AutomationPlaylists.CueReference(selected);
                // Stays null when nothing is presenting.
                UiLiveContext? live = null;
                var presenter = _manager.ActivePresentationParent;
                if (presenter is not null)
                {
                    var reference = AutomationPlaylists.CueReference(presenter);
                    var slide = _manager.ActivePresentationSlide;
                    // The reported index is the slide's Index minus one, so Index 3 gives 2; null
                    // when no slide is active.
                    live = new UiLiveContext(reference, slide == null ? null : slide.Index - 1);
                }
                var screens = new UiScreensContext(
                    _layout.MenuLayoutVM.AudienceEnable,
                    _layout.MenuLayoutVM.StageEnable
                );
                var undoContext = new UiUndoContext(
                    undo?.CanUndo ?? false,
                    undo?.CanRedo ?? false,
                    AutomationUndoHistory.Label(undo?.NextUndoAction),
                    AutomationUndoHistory.Label(undo?.NextRedoAction)
                );
                // Left at its default, Editor is omitted from JSON by the WhenWritingDefault rule;
                // it is present only in the slide editor view and may still wrap null when no
                // presentation is loaded.
                OptionalField<UiEditorContext> editor = default;
                if (_layout.ActiveInlineView == InlineType.SlideEditor)
                {
                    editor = OptionalField<UiEditorContext>.Present(EditorContext());
                }
                return new UiContextResult(
                    instant,
                    weekday,
                    zone,
                    view,
                    libraryReference,
                    playlistReference,
                    selectedReference,
                    live,
                    screens,
                    undoContext,
                    editor
                );
            }
        );

        // ui.undo undoes a specific recorded change when Change is given, otherwise the next
        // action of the stack chosen by Scope.
        registry.AddResult<UiUndoArgs>(
            "ui.undo",
            async (args, context) =>
            {
                var change = AutomationArguments.OptionalText(args.Change);
                if (change is not null)
                {
                    // On this path the workspace is required before the history call even for dry
                    // runs, and DryRun is passed on for History to honour.
                    _changes.RequireWorkspace(context);
                    return AutomationResult.Success(
                        AutomationPayload.Of(
                            await _changes.History.UndoChangeAsync(change, context.DryRun)
                        )
                    );
                }
                return await UndoOrRedoAsync(args.Scope, context, false);
            }
        );

        // ui.redo only supports a scope; there is no change-based redo.
        registry.AddResult<UiRedoArgs>(
            "ui.redo",
            (args, context) => UndoOrRedoAsync(args.Scope, context, true)
        );
    }

    /// <summary>
    /// Shared by undo and redo: the redo flag picks which side of the stack is checked, labelled,
    /// previewed and replayed.
    /// </summary>
    private async Task<AutomationResult> UndoOrRedoAsync(
        string? requestedScope,
        AutomationNativeContext context,
        bool redo
    )
    {
        // An absent scope means focused, the active undo stack from the menu layout; last_change
        // uses the stack recorded by the change history.
        var scope = AutomationArguments.OptionalText(requestedScope) ?? "focused";
        Pro.Common.Components.Reversibility.IUndoStack? target =
            scope switch
            {
                "focused" => _layout.MenuLayoutVM.ActiveUndoStack,
                "last_change" => _changes.History.LastStack,
                _ => throw new AutomationException(
                    "invalid_arguments",
                    "scope must be focused or last_change."
                ),
            };
        var action = redo ? "redo" : "undo";
        // A missing stack or an empty side both give a conflict, for example "There is nothing to
        // redo."
        if (target is null || !(redo ? target.CanRedo : target.CanUndo))
        {
            throw new AutomationException("conflict", $"There is nothing to {action}.");
        }
        // The label is read before replaying, because replay moves the stack and changes which
        // action comes next.
        var name = AutomationUndoHistory.Label(
            redo ? target.NextRedoAction : target.NextUndoAction
        );
        if (context.DryRun)
        {
            return redo
                ? AutomationResult.Success(
                    AutomationPayload.Of(
                        AutomationArguments.PreviewOf(new UiRedoPreview(name))
                    )
                )
                : AutomationResult.Success(
                    AutomationPayload.Of(
                        AutomationArguments.PreviewOf(new UiUndoPreview(name))
                    )
                );
        }
        _changes.RequireWorkspace(context);
        // The replay outcome is handed to RequireReplay before any success is reported.
        var replay = redo ? await target.RedoAsync() : await target.UndoAsync();
        AutomationUndoHistory.RequireReplay(replay);
        return redo
            ? AutomationResult.Success(AutomationPayload.Of(new UiRedoneResult(name)))
            : AutomationResult.Success(AutomationPayload.Of(new UiUndoneResult(name)));
    }

    /// <summary>
    /// Inverse of the switch in ui.view.show; any view it does not list is reported as null.
    /// </summary>
    private static string? ViewName(InlineType view) =>
        view switch
        {
            InlineType.Presentation => "presenter",
            InlineType.SlideEditor => "editor",
            InlineType.Reflow => "reflow",
            InlineType.Bible => "bible",
            InlineType.PropsEditor => "props",
            InlineType.MaskEditor => "masks",
            InlineType.TemplateEditor => "themes",
            InlineType.RALVAVIATemplateEditor => "ralvavia",
            InlineType.StageEditor => "stage",
            _ => null,
        };

    /// <summary>
    /// Builds the editor part of ui.context.get, or null when the editor has no presentation
    /// loaded.
    /// </summary>
    private UiEditorContext? EditorContext()
    {
        var editor = _layout.PresentationEditorVM;
        var presentation = editor.Presentation;
        if (presentation is null)
        {
            return null;
        }
        var cues = AutomationPresentations.PresentationCues(presentation).ToList();
        // The selected slide is matched by object identity of the Slide, not by ID; if no cue
        // holds it, Slide is null.
        var selected = cues.FirstOrDefault(item =>
            ReferenceEquals(item.SlideAction?.Slide, editor.SelectedSlide)
        );
        var reference = AutomationArguments.Ref(presentation.ID, presentation.Name);
        // Index is the position in the cue list, so the third cue gives 2.
        UiEditorSlide? slide =
            selected is null
                ? null
                : new UiEditorSlide(
                    selected.ID.ToString(),
                    cues.IndexOf(selected),
                    selected.SlideAction?.Label.Text
                );
        // Each selected element becomes an id and name reference, in the editor's selection order.
        var selection = editor
            .SelectedSlideElements.Select(element => AutomationArguments.Ref(
                element.ID,
                element.Name
            ))
            .ToArray();
        return new UiEditorContext(reference, slide, cues.Count, selection);
    }

    /// <summary>
    /// Argument fields default to null so missing request fields bind cleanly and are validated by
    /// the handler.
    /// </summary>
    internal sealed record UiViewShowArgs(string? View = null, string? PresentationId = null);

    internal sealed record UiViewShowPreview(
        string? From,
        string? To,
        AutomationCueReference? Presentation
    );

    internal sealed record UiViewShowResult(string View);

    internal sealed record UiLiveContext(
        AutomationCueReference Presentation,
        int? SlideIndex
    );

    internal sealed record UiScreensContext(bool Audience, bool Stage);

    internal sealed record UiUndoContext(
        bool CanUndo,
        bool CanRedo,
        string? UndoName,
        string? RedoName
    );

    internal sealed record UiEditorSlide(string Id, int Index, string? Label);

    internal sealed record UiEditorContext(
        AutomationReference Presentation,
        UiEditorSlide? Slide,
        int SlideCount,
        AutomationReference[] SelectedElements
    );

    /// <summary>
    /// Editor stays default unless the slide editor is active, and the JsonIgnore attribute then
    /// leaves it out of the output.
    /// </summary>
    internal sealed record UiContextResult(
        string Now,
        string Weekday,
        string TimeZone,
        string? View,
        AutomationReference? Library,
        AutomationReference? Playlist,
        AutomationCueReference? SelectedItem,
        UiLiveContext? Live,
        UiScreensContext Screens,
        UiUndoContext Undo,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
        OptionalField<UiEditorContext> Editor = default
    );

    /// <summary>
    /// When both are set, Change wins and Scope is ignored.
    /// </summary>
    internal sealed record UiUndoArgs(string? Change = null, string? Scope = null);

    internal sealed record UiRedoArgs(string? Scope = null);

    internal sealed record UiUndoPreview(string? Undo);

    internal sealed record UiRedoPreview(string? Redo);

    internal sealed record UiUndoneResult(string? Undone);

    internal sealed record UiRedoneResult(string? Redone);
}
