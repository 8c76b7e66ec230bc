/*
 * Works out which text elements, slides and library presentations a text-style action should
 * affect, based on the main layout's active inline view and a TargetStrategy. Single-element
 * queries such as GetCurrentTextStyle and CanCopyTextStyle pick one representative element.
 * GetTargetElements collects every affected element, falling back from selected elements to
 * selected slides to whole library presentations. The class keeps no selection state of its own,
 * so each answer is rebuilt from the layout's current selection. HoldTargetPresentations keeps
 * targeted presentations resident while an action runs, and ApplyTemplate sends a template to the
 * editor, the presentation view or the library.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using Pro;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Localization.Services;
using Pro.UI.Components;
using Pro.UI.DialogService;
using Pro.UI.Utility;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Shapes;
using ProPresenter.DO.Themes;
using ProPresenter.UI;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Editor;
using ProPresenter.UI.ViewModels.Library.Cue;
using TextStyleExtensions = ProPresenter.DO.TextStyleExtensions;
// the main layout's editors are typed by the ProPresenter.UI.ViewModels contracts
using ISlideEditorVM = ProPresenter.UI.ViewModels.ISlideEditorVM;

namespace ProPresenter.ViewModels.TextStyle;

public partial class TextStyleFacade : LinkedNotifyPropertyChangedBase, ITextStyleFacade
{
    private readonly IMainLayoutVM _mainLayoutVM;
    private readonly IThemeAnalyiticEvents _themeAnalytics;
    private readonly IDocumentLifecycleService _documentLifecycle;
    private readonly IMessageDialogService _messageDialogService;
    private readonly ILocalization _localization;

    /// <summary>
    /// True in the Audio and Production views, and in the presentation view only while its editor
    /// is in Presentation edit mode.
    /// </summary>
    public bool CanShowTextStylePopover => _mainLayoutVM.ActiveInlineView.IsAnyOf(InlineType.Audio, InlineType.Production) || IsPresentationEditMode;

    private bool IsPresentationEditMode => _mainLayoutVM.ActiveInlineView == InlineType.Presentation && _mainLayoutVM.PresentationEditorVM.EditMode == EditMode.Presentation;

    public TextStyleFacade(IMainLayoutVM mainLayoutVM, IThemeAnalyiticEvents themeAnalyiticEvents, IDocumentLifecycleService documentLifecycle, IMessageDialogService messageDialogService, ILocalization localization)
    {
        _mainLayoutVM = mainLayoutVM;
        _themeAnalytics = themeAnalyiticEvents;
        _documentLifecycle = documentLifecycle;
        _messageDialogService = messageDialogService;
        _localization = localization;

        // The two source properties live on different objects, so both the layout and its
        // presentation editor feed RaiseLinkedValues, which raises CanShowTextStylePopover when
        // either property changes.
        LinkProperties(new[] { nameof(IMainLayoutVM.ActiveInlineView), nameof(EditMode) }, nameof(CanShowTextStylePopover));
        _mainLayoutVM.PropertyChanged += RaiseLinkedValues;
        _mainLayoutVM.PresentationEditorVM.PropertyChanged += RaiseLinkedValues;
    }

    public DO.TextStyle GetCurrentTextStyle(TargetStrategy strategy)
    {
        // With no resolvable element the result is null rather than a default style.
        var element = GetElement(strategy);
        return element == null ? null : TextStyleExtensions.GetTextStyle(element);
    }

    public bool CanCopyTextStyle(TargetStrategy strategy)
    {
        // True for any TextShape, otherwise only when the element has non-empty text; a null
        // element falls through to the empty string and gives false.
        var element = GetElement(strategy);
        return element is TextShape { } ||
               !string.IsNullOrEmpty(element?.Text?.AllText ?? string.Empty);
    }

    /// <summary>
    /// Library-style views (Audio, Production) ignore the strategy and read the presentation view's
    /// selected slide, while editors apply it; any other view gives null.
    /// </summary>
    private ClosedBezierPath? GetElement(TargetStrategy strategy) =>    
        _mainLayoutVM.ActiveInlineView switch
        {
            InlineType.Audio or InlineType.Production => GetTextElement(_mainLayoutVM.PresentationVM.SelectedSlide?.Source.SlideAction?.Slide as CustomSlide),
            InlineType.Presentation or InlineType.MessageEditor or InlineType.StageEditor => GetTextElement(_mainLayoutVM.PresentationEditorVM, strategy),
            InlineType.TemplateEditor => GetTextElement(_mainLayoutVM.TemplateEditorVM, strategy),
            _ => null
        };

    private static ClosedBezierPath? GetTextElement(CustomSlide? slide)
        => slide?.GetLargestTextElementInBounds(true);

    private static ClosedBezierPath? GetTextElement(ISlideEditorVM editorVM, TargetStrategy strategy)
    {
        return strategy switch
        {
            TargetStrategy.SelectedElements => editorVM.SelectedCanvasElements.FirstOrDefaultOf<ClosedBezierPath>() ?? GetTextElement(editorVM.SelectedSlides.FirstOrDefault()),
            TargetStrategy.SelectedSlides => GetTextElement(editorVM.SelectedSlides.FirstOrDefault()),
            TargetStrategy.AllElements => editorVM.SelectedCanvasElements.FirstOrDefaultOf<ClosedBezierPath>(),
            _ => null
        };
    }

    public IEnumerable<ClosedBezierPath> GetTargetElements(TargetStrategy targetStrategy)
    {
        // Unlike the single-element lookup, an unlisted strategy throws NotSupportedException
        // instead of yielding nothing.
        return targetStrategy switch
        {
            TargetStrategy.SelectedElements => GetTargetElements().Any() ? GetTargetElements() : GetTargetSlideElements(),
            TargetStrategy.SelectedSlides => GetTargetSlideElements(),
            TargetStrategy.AllElements => GetTargetElements(),
            TargetStrategy.AllSlides => GetAllElements(),
            _ => throw new NotSupportedException()
        };
    }

    private IEnumerable<ClosedBezierPath> GetTargetElements()
    {
        switch (_mainLayoutVM.ActiveInlineView)
        {
            // Three tiers, checked in order: elements of the selected slides, then elements of the
            // selected library presentations, then elements of the active presentation.
            case InlineType.Audio or InlineType.Production:
                // Distinct on the cue stops two selected slides that share one cue from yielding
                // its elements twice.
                var slideCues = _mainLayoutVM.PresentationVM.SelectedSlides.Select(s => s.Source).Distinct();
                var closedBezierPaths = slideCues.SelectMany(c => (c?.SlideAction?.Slide as CustomSlide)?.Elements.OfType<ClosedBezierPath>() ?? []);
                // The returned query stays lazy, so it is evaluated again against the current
                // selection whenever the caller enumerates it.
                if (closedBezierPaths.Any())
                    return closedBezierPaths;
                
                var documentActions = GetSelectedLibraryPresentations();
                if (!documentActions.Any())
                {
                    var cues = GetCues(_mainLayoutVM.PresentationVM.ActivePresentation);
                    return cues.SelectMany(cue => (cue?.SlideAction?.Slide as CustomSlide)?.Elements.OfType<ClosedBezierPath>() ?? []);
                }
                
                // A selected presentation that is not loaded contributes nothing, because GetCues
                // maps a null presentation to an empty sequence.
                var cueQueryable = documentActions.SelectMany(a => GetCues(a.Presentation));
                return cueQueryable.SelectMany(cue => (cue?.SlideAction?.Slide as CustomSlide)?.Elements.OfType<ClosedBezierPath>() ?? []);
            case InlineType.Presentation or InlineType.MessageEditor or InlineType.StageEditor:
                // Editors return only the selected elements, never whole slides.
                return _mainLayoutVM.PresentationEditorVM.SelectedSlideElements.OfType<ClosedBezierPath>();
            case InlineType.TemplateEditor or InlineType.TemplateEditor:
                return _mainLayoutVM.TemplateEditorVM.SelectedSlideElements.OfType<ClosedBezierPath>();
            case InlineType.MessageLayoutEditor:
                return _mainLayoutVM.MaskEditorVM.SelectedSlideElements.OfType<ClosedBezierPath>();
            default:
                return [];
        }
    }

    private IEnumerable<ClosedBezierPath> GetAllElements()
    {
        // Used by AllSlides: every ClosedBezierPath on every slide of the active editor;
        // library-style views give an empty result.
        switch (_mainLayoutVM.ActiveInlineView)
        {
            case InlineType.Presentation or InlineType.MessageEditor or InlineType.StageEditor:
                return _mainLayoutVM.PresentationEditorVM.Slides.SelectMany(getElements);
            case InlineType.TemplateEditor or InlineType.TemplateEditor:
                return _mainLayoutVM.TemplateEditorVM.Slides.SelectMany(getElements);
            case InlineType.MessageLayoutEditor:
                return _mainLayoutVM.MaskEditorVM.Slides.SelectMany(getElements);
            default:
                return [];
        }

        IEnumerable<ClosedBezierPath> getElements(CustomSlide slide) => slide.Elements.OfType<ClosedBezierPath>();
    }

    public IDisposable? HoldTargetPresentations()
    {
        // AcquireAllResident either returns the holds, which CompositeDisposable wraps so that one
        // Dispose releases them all, or reports the presentations it could not load.
        if (_documentLifecycle.AcquireAllResident(GetTargetPresentations(), out var missing) is { } holds)
            return new CompositeDisposable(holds);

        // The alert lists each missing presentation's name on its own line, and the null return
        // tells the caller to drop the action.
        _messageDialogService.ShowAlert(
            _localization.Get("LIBRARY_SELECTED_PRESENTATIONS_UNAVAILABLE_message"),
            _localization.Get("LIBRARY_SELECTED_PRESENTATIONS_UNAVAILABLE_info", string.Join(Environment.NewLine, missing.Select(a => a.Descriptor.Name))));
        return null;
    }

    /// <summary>
    /// Always false in editors, because they target no presentations.
    /// </summary>
    public bool HasUnloadedTargetPresentations => GetTargetPresentations().Any(a => a.Presentation == null);

    private IEnumerable<ClosedBezierPath> GetTargetSlideElements()
        => GetSlides().SelectMany(s => s.Elements.OfType<ClosedBezierPath>());

    /// <summary>
    /// Supplies the SelectedSlides strategy; the MessageLayoutEditor gives no slides, so that
    /// strategy finds nothing there.
    /// </summary>
    private IEnumerable<CustomSlide> GetSlides()
    {
        switch (_mainLayoutVM.ActiveInlineView)
        {
            case InlineType.Presentation or InlineType.MessageEditor or InlineType.StageEditor:
                return _mainLayoutVM.PresentationEditorVM.SelectedSlides;
            case InlineType.TemplateEditor:
                return _mainLayoutVM.TemplateEditorVM.SelectedSlides;
            case InlineType.MessageLayoutEditor or InlineType.TemplateEditor:
                return [];
            default:
                // In library-style views, selected presentation slides win; with none selected,
                // every slide of the targeted library presentations is used, and slides that are
                // not CustomSlide are dropped by NotNull after the cast.
                var slides = _mainLayoutVM.PresentationVM.SelectedSlides;
                if (!slides.Any())
                {
                    return GetTargetPresentations()
                        .SelectMany(a => GetCues(a.Presentation))
                        .Select(c => (c.SlideAction?.Slide as CustomSlide)!)
                        .NotNull();
                }

                return slides
                    .Select(s => (s.Source.SlideAction?.Slide as CustomSlide)!)
                    .NotNull();
        }
    }

    /// <summary>
    /// The presentations a library-style view targets as a whole: those selected in the library,
    /// while no slide of the presentation view is selected. Editors target slides only.
    /// </summary>
    private IEnumerable<IDocumentAction> GetTargetPresentations() => _mainLayoutVM.ActiveInlineView switch
    {
        InlineType.Presentation or InlineType.MessageEditor or InlineType.StageEditor or InlineType.TemplateEditor or InlineType.MessageLayoutEditor => [],
        _ => _mainLayoutVM.PresentationVM.SelectedSlides.Any() ? [] : GetSelectedLibraryPresentations()
    };

    /// <summary>
    /// Only document cues with a non-null DocumentAction count, and ToArray freezes the selection
    /// at call time.
    /// </summary>
    private IDocumentAction[] GetSelectedLibraryPresentations()
        => _mainLayoutVM.LibraryVM.SelectedCues.OfType<IDocumentCueVM>().Select(c => c.Document.DocumentAction!).NotNull().ToArray();

    private static IEnumerable<SlideCue> GetCues(IPresentation? presentation)
    {
        // An unloaded presentation (null) yields no cues rather than failing.
        return presentation?.ArrangementGroups.SelectMany(g => g.Cues) ?? [];
    }

    public void ApplyTemplate(TemplateSlide template)
    {
        // Presentation edit mode takes priority; otherwise an empty slide selection sends the
        // template to the selected library presentations, else to the selected slides, and
        // analytics records which kind of target was used.
        if (IsPresentationEditMode)
        {
            _mainLayoutVM.PresentationEditorVM.ApplyTemplateToSelectedSlidesCommand?.Invoke(template);
            _themeAnalytics?.Applied(ThemeAppliedTargetEnum.SlideSelection);
        }
        else if (_mainLayoutVM.PresentationVM.SelectedSlides.Empty())
        {
            _mainLayoutVM.LibraryVM.SelectTemplateCommand?.Invoke(template);
            _themeAnalytics?.Applied(ThemeAppliedTargetEnum.PresentationSelection);
        }
        else
        {
            _mainLayoutVM.PresentationVM.SelectTemplateCommand?.Invoke(template);
            _themeAnalytics?.Applied(ThemeAppliedTargetEnum.SlideSelection);
        }
    }
}
