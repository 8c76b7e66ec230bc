/*
 * Builds a native canvas description of one editable slide from any of four surfaces: a
 * presentation slide, a prop, a stage layout or a theme slide. Each registered handler resolves
 * its target from string arguments through the resource lookup, the resource service or the theme
 * folder projection. It then takes the custom slide behind the found item and hands it to the
 * shared description builder along with a reference specific to that surface. Handlers keep no
 * state between calls beyond the three injected services.
 */
using Pro.Common.Mathematics;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Props;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Themes;

namespace ProPresenter.Controller.Automation;

/// <summary>Exposes every editing surface through the same semantic model as slides.</summary>
public sealed class CanvasQueryOperations : IAutomationOperations {
    /// <summary>
    /// Resolves presentation documents and props by id for the handlers below.
    /// </summary>
    private readonly AutomationResourceLookup _lookup;
    private readonly IProPresenterResourceService _resources;
    private readonly IThemeFolderOrganizer _themeFolders;

    public CanvasQueryOperations(
        AutomationResourceLookup lookup, IProPresenterResourceService resources,
        IThemeFolderOrganizer themeFolders) {
        _lookup = lookup;
        _resources = resources;
        _themeFolders = themeFolders;
    }

    public void Register(AutomationOperationRegistry registry) {
        registry.Add<PresentationSlideCanvasArgs, NativeCanvasDescriptionModel>(
            "presentations.slides.elements.get", async (args, context) => {
                using ResidentDocument document = await _lookup.PresentationTargetAsync(args.PresentationId, context, false);
                CustomPresentation presentation = AutomationPresentations.EditablePresentation(document);
                SlideCue cue = AutomationPresentations.FindSlide(args.SlideId, presentation);
                // A cue whose slide action is missing or holds a non-custom slide yields null
                // here, which becomes an "unavailable" error.
                CustomSlide slide = cue.SlideAction?.Slide as CustomSlide
                    ?? throw new AutomationException("unavailable", "This cue has no editable slide.");
                // The reported index is the cue's position in the presentation's cue list; IndexOf
                // would give -1 if the cue were not in that list.
                return AutomationElementDescriptions.NativeCanvasDescription(
                    slide, AutomationPresentations.TargetReference(document),
                    slideReference: new CanvasSlideReference(
                        cue.ID.ToString(), AutomationPresentations.PresentationCues(presentation).ToList().IndexOf(cue),
                        cue.SlideAction?.Label.Text!),
                    size: presentation.Size);
            });
        // The explicit cast throws InvalidCastException for an action of another type, while a
        // null action reaches the ?? and reports "unavailable".
        registry.Add<CanvasIdArgs, NativeCanvasDescriptionModel>("props.elements.get", (args, _) => {
            (IPropGroup group, IPropCue cue) = _lookup.FindProp(args.Id);
            return AutomationElementDescriptions.NativeCanvasDescription(
                ((SlideAction)cue.SlideAction)?.Slide as CustomSlide
                    ?? throw new AutomationException("unavailable", $"The prop {cue.Name} has no editable slide."),
                prop: PropOperations.PropDescription(group, cue));
        });
        registry.Add<CanvasIdArgs, NativeCanvasDescriptionModel>(
            "stage.layouts.elements.get", (args, _) => {
                // Copying the layouts into one array makes Find and Array.IndexOf work on the same
                // sequence, so the reported index matches the matched cue.
                SlideCue[] layouts = _resources.StagePresentation.Layouts.ToArray();
                SlideCue cue = AutomationArguments.Find(
                    AutomationArguments.RequireText(args.Id, "id"), layouts, "stage layout",
                    item => item.ID, item => item.Name);
                CustomSlide slide = cue.SlideAction?.Slide as CustomSlide
                    ?? throw new AutomationException("unavailable",
                        $"The stage layout {cue.Name} has no editable slide.");
                return AutomationElementDescriptions.NativeCanvasDescription(slide,
                    layout: new CanvasStageLayoutReference(cue.ID.ToString(), cue.Name, Array.IndexOf(layouts, cue)));
            });
        // The folder projection is refreshed on each call, so the id is looked up against the
        // current theme tree.
        registry.Add<ThemeSlideCanvasArgs, NativeCanvasDescriptionModel>("themes.slides.elements.get", (args, _) => {
            ThemeContainer theme = ThemeOperations.NativeThemeItem(
                _themeFolders.RefreshProjection(), AutomationArguments.RequireText(args.Id, "id"));
            // Entries that are folders carry no theme, so they are rejected as invalid arguments.
            Theme value = theme.Theme
                ?? throw new AutomationException("invalid_arguments", "Select a theme, not a folder.");
            TemplateSlide slide = AutomationArguments.Find(
                AutomationArguments.RequireText(args.ThemeSlide, "theme_slide"), value, "theme slide");
            return AutomationElementDescriptions.NativeCanvasDescription(
                slide.Slide!, theme: ThemeOperations.NativeThemeReference(theme),
                themeSlide: ThemeOperations.NativeThemeSlideReference(slide, value.IndexOf(slide)));
        });
    }

    /// <summary>
    /// Every argument defaults to null, and the handlers reject missing required values through
    /// RequireText.
    /// </summary>
    internal sealed record PresentationSlideCanvasArgs(string? PresentationId = null, string? SlideId = null);
    internal sealed record CanvasIdArgs(string? Id = null);
    internal sealed record ThemeSlideCanvasArgs(string? Id = null, string? ThemeSlide = null);
    internal sealed record CanvasSlideReference(string Id, int Index, string Label);
    internal sealed record CanvasStageLayoutReference(string Id, string Name, int Index);
}
