/*
 * Registers four automation operations that each remove one canvas element from a custom slide,
 * whether the slide belongs to a presentation cue, a prop, a stage layout or a theme slide. Each
 * handler resolves its container and slide, then passes the slide and an element selector to
 * RemoveNativeCanvasElement. That method resolves the selector through NativeElementTargets and
 * requires exactly one match. The removal runs through changes.Change against the owning object's
 * undo stack; in a dry run it is skipped and the same result comes back wrapped as a preview.
 */
namespace ProPresenter.Controller.Automation;

/// <summary>Removes an addressable canvas element from native slide/prop state.</summary>
public sealed class CanvasRemovalOperations(
    AutomationChanges changes,
    AutomationResourceLookup lookup,
    ProPresenter.DO.IProPresenterResourceService resources,
    ProPresenter.DO.Themes.IThemeFolderOrganizer themeFolders) : IAutomationOperations
{
    /// <summary>
    /// Each handler is keyed by its operation name and returns a result record describing the
    /// container and the removed element.
    /// </summary>
    public void Register(AutomationOperationRegistry registry)
    {
        registry.AddResult<PresentationSlideElementRemovalArgs>("presentations.slides.elements.remove", async (args, context) =>
        {
            // The target is disposed when the handler returns, which is after the change has been
            // applied.
            using var target = await lookup.PresentationTargetAsync(args.PresentationId, context, true);
            var presentation = AutomationPresentations.EditablePresentation(target);
            var cue = AutomationPresentations.FindSlide(args.SlideId, presentation);
            // Only custom slides have canvas elements. This check runs before element_id is
            // validated, so a cue without an editable slide reports "unavailable" even when
            // element_id is missing.
            if (cue.SlideAction?.Slide is not ProPresenter.DO.Slide.Custom.CustomSlide customSlide)
                throw new AutomationException("unavailable", "This cue has no editable slide.");
            var elementId = AutomationArguments.RequireText(args.ElementId, "element_id");
            // The slide reference is built before the removal, so it describes the slide as it
            // stood.
            var slide = SlideCopyOperations.NativeSlideReference(cue, presentation, null);
            // The callback binds this presentation's undo stack, so the removal is recorded where
            // undo for that presentation will find it.
            var removed = RemoveNativeCanvasElement(customSlide, elementId, context.DryRun,
                action => changes.Change(presentation.UndoStack, context, action));
            return ResultOrPreview(new PresentationSlideElementRemovalResult(
                AutomationPresentations.TargetReference(target), slide, removed), context.DryRun);
        });

        registry.AddResult<PropElementRemovalArgs>("props.elements.remove", (args, context) =>
        {
            var (collection, cue) = lookup.FindProp(args.Id);
            // A null SlideAction stays null through the cast and the ?. operator, so it lands in
            // the error branch rather than throwing.
            if (((ProPresenter.DO.Actions.SlideAction)cue.SlideAction)?.Slide is not ProPresenter.DO.Slide.Custom.CustomSlide slide)
                throw new AutomationException("unavailable", "The prop " + cue.Name + " has no editable slide.");
            var elementId = AutomationArguments.RequireText(args.ElementId, "element_id");
            // The prop description is captured before the slide is changed.
            var propDescription = PropOperations.PropDescription(collection, cue);
            var removed = RemoveNativeCanvasElement(slide, elementId, context.DryRun,
                action => changes.Change(collection.UndoStack, context, action));
            return ResultOrPreview(PropResult(propDescription, removed), context.DryRun);
        });

        registry.AddResult<StageLayoutElementRemovalArgs>("stage.layouts.elements.remove", (args, context) =>
        {
            var presentation = resources.StagePresentation;
            // The snapshot array fixes the order, so the index from Array.IndexOf matches the list
            // used for the lookup.
            var layouts = presentation.Layouts.ToArray();
            var cue = AutomationArguments.Find(AutomationArguments.RequireText(args.Id, "id"),
                layouts, "stage layout", item => item.ID, item => item.Name, true);
            if (cue.SlideAction?.Slide is not ProPresenter.DO.Slide.Custom.CustomSlide slide)
                throw new AutomationException("unavailable", "The stage layout " + cue.Name + " has no editable slide.");
            var elementId = AutomationArguments.RequireText(args.ElementId, "element_id");
            // The index is the layout's position in the snapshot taken above.
            var layout = new StageLayoutReference(cue.ID.ToString(), cue.Name, Array.IndexOf(layouts, cue));
            var removed = RemoveNativeCanvasElement(slide, elementId, context.DryRun,
                action => changes.Change(presentation.UndoStack, context, action));
            return ResultOrPreview(new StageLayoutElementRemovalResult(layout, removed), context.DryRun);
        });

        registry.AddResult<ThemeSlideElementRemovalArgs>("themes.slides.elements.remove", (args, context) =>
        {
            var container = ThemeOperations.NativeThemeItem(themeFolders.RefreshProjection(),
                AutomationArguments.RequireText(args.Id, "id"));
            // Folder items carry no Theme, so selecting a folder is rejected here.
            var theme = container.Theme ?? throw new AutomationException("invalid_arguments", "Select a theme, not a folder.");
            var slide = AutomationArguments.Find(AutomationArguments.RequireText(args.ThemeSlide, "theme_slide"),
                theme, "theme slide");
            var elementId = AutomationArguments.RequireText(args.ElementId, "element_id");
            var themeReference = ThemeOperations.NativeThemeReference(container);
            var themeSlide = ThemeOperations.NativeThemeSlideReference(slide, theme.IndexOf(slide));
            // Unlike the other handlers, slide.Slide is passed on without a type check.
            var removed = RemoveNativeCanvasElement(slide.Slide, elementId, context.DryRun,
                action => changes.Change(theme.UndoStack, context, action));
            return ResultOrPreview(ThemeSlideResult(themeReference, themeSlide, removed), context.DryRun);
        });
    }

    /// <summary>
    /// Selector rules: "main_text" picks the text element with the largest width times height. For
    /// example, a 200x100 box (area 20000) wins over a 300x50 box (area 15000). The sort is stable
    /// over a ZOrder-descending list, so on equal areas the topmost element wins. "all_text"
    /// returns every text element. A GUID matches by ID; anything else matches Name
    /// case-insensitively. Because of this order, an element whose name is "main_text" or
    /// "all_text", or looks like a GUID, cannot be selected by name.
    /// </summary>
    public static ProPresenter.DO.Slide.Custom.Elements.SlideElementBase[] NativeElementTargets(
        ProPresenter.DO.Slide.Custom.CustomSlide slide, string selector)
    {
        var elements = slide.Elements
            .OrderByDescending(element => element.ZOrder)
            .ToArray();
        // A text element is a closed path with text or with the Text flag, so an empty box
        // carrying that flag still counts.
        var textElements = elements
            .OfType<ProPresenter.DO.Slide.Custom.Elements.ClosedBezierPath>()
            .Where(element => element.AdditionalInfo.HasFlag(ProPresenter.DO.Slide.Custom.Elements.AdditionalInfo.Text) ||
                              element.Text.HasText)
            .ToArray();
        return selector switch
        {
            "main_text" => Enumerable.Cast<ProPresenter.DO.Slide.Custom.Elements.SlideElementBase>(textElements
                .OrderByDescending(element => element.Size.X * element.Size.Y)
                .Take(1)).ToArray(),
            "all_text" => Enumerable.Cast<ProPresenter.DO.Slide.Custom.Elements.SlideElementBase>(textElements).ToArray(),
            _ when Guid.TryParse(selector, out var elementId) => elements.Where(element => element.ID == elementId).ToArray(),
            _ => elements.Where(element => string.Equals(element.Name, selector, StringComparison.OrdinalIgnoreCase)).ToArray(),
        };
    }

    public static AutomationReference RemoveNativeCanvasElement(ProPresenter.DO.Slide.Custom.CustomSlide slide,
        string selector, bool dryRun, Action<Action> performChange)
    {
        // An empty result, such as "main_text" on a slide with no text elements, becomes
        // not_found. More than one match becomes conflict; for example, "all_text" with three text
        // elements reports "3 elements match all_text".
        var targets = CanvasRemovalOperations.NativeElementTargets(slide, selector);
        if (targets.Length == 0) throw new AutomationException("not_found", "There is no element " + selector + " to remove.");
        if (targets.Length > 1) throw new AutomationException("conflict", $"{targets.Length} elements match {selector}. Give the element's ID.");
        var element = targets[0];
        // The reference is taken before removal, so it still carries the element's ID and name
        // afterwards.
        var reference = AutomationArguments.Ref(element.ID, element.Name);
        // The removal is handed to the caller's callback instead of running directly, so each
        // caller decides which undo stack records it.
        if (!dryRun) performChange(() => slide.RemoveElement(element, true, true));
        return reference;
    }

    /// <summary>
    /// A dry run returns the same value as a real run, only wrapped by PreviewOf.
    /// </summary>
    private static AutomationResult ResultOrPreview<T>(T value, bool dryRun) => dryRun
        ? AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(value)))
        : AutomationResult.Success(AutomationPayload.Of(value));

    /// <summary>
    /// Every argument defaults to null; the handlers enforce the required ones through RequireText.
    /// </summary>
    internal sealed record PresentationSlideElementRemovalArgs(string? PresentationId = null, string? SlideId = null, string? ElementId = null);
    internal sealed record PropElementRemovalArgs(string? Id = null, string? ElementId = null);
    internal sealed record StageLayoutElementRemovalArgs(string? Id = null, string? ElementId = null);
    internal sealed record ThemeSlideElementRemovalArgs(string? Id = null, string? ThemeSlide = null, string? ElementId = null);
    internal sealed record PresentationSlideElementRemovalResult(
        AutomationReference Presentation, AutomationSlideReference Slide, AutomationReference Removed);
    internal sealed record StageLayoutReference(string Id, string Name, int Index);
    /// <summary>
    /// The prop and theme results are generic, so they carry whatever description types the
    /// PropOperations and ThemeOperations helpers return.
    /// </summary>
    internal sealed record PropElementRemovalResult<TProp>(TProp Prop, AutomationReference Removed);
    internal sealed record StageLayoutElementRemovalResult(StageLayoutReference Layout, AutomationReference Removed);
    internal sealed record ThemeSlideElementRemovalResult<TTheme, TThemeSlide>(TTheme Theme, TThemeSlide ThemeSlide, AutomationReference Removed);
    /// <summary>
    /// These factory methods let type inference supply the generic arguments at the call sites.
    /// </summary>
    private static PropElementRemovalResult<TProp> PropResult<TProp>(TProp prop, AutomationReference removed) => new(prop, removed);
    private static ThemeSlideElementRemovalResult<TTheme, TThemeSlide> ThemeSlideResult<TTheme, TThemeSlide>(
        TTheme theme, TThemeSlide themeSlide, AutomationReference removed) => new(theme, themeSlide, removed);
}
