/*
 * Backs a text inspector for the selected canvas elements. It reads the settings it displays from
 * one chosen path and writes changes to the text of that path or of every selected path. It
 * watches the shared selection collection, hooks events on each ClosedBezierPath added to it, and
 * raises change notifications for its derived properties so bound views read them again. Commands
 * go through GetActiveElements: a path in edit mode is edited alone, otherwise every selected path
 * is. Each apply command brackets its edits with BeginCommit and EndCommit on the chosen path's
 * undo stack, so they undo as one step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using ProPresenter.DO;
using ProPresenter.DO.Media;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.UI.Commands;
using ProPresenter.UI.ViewModels.Editor;
using Pro.Common.Components;
using Pro.Editor;
using Pro.ssAPI;
using Pro.Text;
using Pro.Text.Fills;
using Pro.Text.Reversibility;
using Pro.UI.Components;
using static Pro.UI.Controls.FormattedTextBox;
using ProPresenter.UI.SlideEditor.Inspectors;
using Range = Pro.Text.Range;

namespace ProPresenter.ViewModels.Editor;

public partial class TextInspectorVM : NotifyPropertyChangedBase, ITextInspectorVM, ProPresenter.UI.ViewModels.ITextInspectorVM
{
    private readonly ObservableCollection<ICanvasElement> _selectedElements;
    private readonly ITextFillInspectorPrompt _prompt;
    private EditMode _editMode;
    private IEnumerable<ClosedBezierPath> SelectedElements => _selectedElements.OfType<ClosedBezierPath>();
    /// <summary>
    /// Picks the first selected path whose edit mode is active, or else the first path in selection
    /// order. Elements that are not ClosedBezierPath are ignored, and the result is null when no
    /// path is selected.
    /// </summary>
    private ClosedBezierPath FirstElement => SelectedElements.FirstOrDefault(e => e.IsEditModeActive) ?? SelectedElements.FirstOrDefault();
    /// <summary>
    /// Falls back to an empty array when there is no path or no edit textbox, so readers never get
    /// null.
    /// </summary>
    public Range[] SelectionRanges => FirstElement?.EditTextbox?.SelectionRanges ?? Array.Empty<Range>();
    public int CaretIndex => FirstElement?.EditTextbox?.CaretIndex ?? 0;

    public EditMode EditMode
    {
        get => _editMode;
        set
        {
            // ShowTextStyleControls is derived from EditMode, so its notification is raised
            // through onChanged to refresh bindings when the mode is set.
            SetValue(ref _editMode, value, onChanged: () => OnPropertyChanged(nameof(ShowTextStyleControls)));
        }
    }

    /// <summary>
    /// Text styles are offered in the editors the text style facade serves: not for masks or props.
    /// </summary>
    public bool ShowTextStyleControls => EditMode is not (EditMode.Mask or EditMode.Prop);

    public RunSettings ActiveRunSettings
    {
        get
        {
            // An empty selection always leaves FirstElement null, so that case yields a new
            // default RunSettings. In the RALVAVIATemplate mode the textbox is skipped and the
            // document-wide attributes are read instead.
            if (_selectedElements.Count == 0 || EditMode == EditMode.RALVAVIATemplate)
                return FirstElement?.Text.Attributes.RunSettings ?? new RunSettings();

            // Otherwise the caret-based settings of the edit textbox come first, then the document
            // attributes, then a new default.
            return FirstElement?.EditTextbox?.ActiveRunSettings ??
                   FirstElement?.Text.Attributes.RunSettings ?? new RunSettings();
        }
    }

    public TextDocument ActiveDocument => FirstElement?.Text;

    public LineFillMask ActiveLineFillMask => FirstElement?.LineFillMask;

    /// <summary>
    /// Each command getter builds a new RelayCommand every time it is read.
    /// </summary>
    public ICommand<TextFillType> ChangeTextFillTypeCommand => new RelayCommand<TextFillType>(OnChangeTextFillTypeCommand);
    public ICommand<DocumentSettingsCommandParameters> ApplyDocumentSettingsCommand => new RelayCommand<DocumentSettingsCommandParameters>(OnApplyDocumentSettingsCommand);
    public ICommand<ParagraphSettingsCommandParameters> ApplyParagraphSettingsCommand => new RelayCommand<ParagraphSettingsCommandParameters>(OnApplyParagraphSettingsCommand);
    public ICommand<RunSettingsCommandParameters> ApplyRunSettingsCommand => new RelayCommand<RunSettingsCommandParameters>(OnApplyRunSettingsCommand);
    public ICommand<LineFillMaskCommandParameters> ApplyLineFillMaskSettingsCommand => new RelayCommand<LineFillMaskCommandParameters>(OnApplyLineFillMaskSettingsCommand);
    public ICommand FocusTextBoxCommand => new RelayCommand(() => FirstElement?.EditTextbox?.Focus());

    private UndoStack UndoStack => FirstElement?.UndoStack;
    public CommandTargetType CommandTargetType { get; set; }
    public IScrollingTextInspectorVM ScrollingTextInspectorVM { get; }
    ProPresenter.UI.ViewModels.IScrollingTextInspectorVM ProPresenter.UI.ViewModels.ITextInspectorVM.ScrollingTextInspectorVM => (ProPresenter.UI.ViewModels.IScrollingTextInspectorVM)ScrollingTextInspectorVM;

    public IMediaProvider MediaProvider => _mediaProvider;

    private CustomSlide _selectedSlide;
    private readonly IMediaProvider _mediaProvider;

    public CustomSlide SelectedSlide
    {
        get => _selectedSlide;
        set => SetValue(ref _selectedSlide, value);
    }

    /// <summary>
    /// Computed once per instance: every ListPreset value except None.
    /// </summary>
    public IEnumerable<ListPreset> AvailableListPresets { get; } = Enum.GetValues<ListPreset>().Where(p => p != ListPreset.None);

    public TextInspectorVM(
        ObservableCollection<ICanvasElement> selectedElements,
        IMediaProvider mediaProvider,
        ITextFillInspectorPrompt prompt = null)
    {
        _selectedElements = selectedElements;
        _mediaProvider = mediaProvider;
        _prompt = prompt ?? new TextFillInspectorPrompt();
        // Notifications go out first, then removed paths are unhooked and added paths are hooked.
        // Only paths added after construction reach SetupElement here.
        _selectedElements.CollectionChanged += (s, e) =>
        {
            NotifyPropertyChanges();
            e.OldItems?.OfType<ClosedBezierPath>().ForEach(TeardownElement);
            e.NewItems?.OfType<ClosedBezierPath>().ForEach(SetupElement);
        };
        // The scrolling inspector is given the same selection collection, so both view models
        // follow one selection.
        ScrollingTextInspectorVM = new ScrollingTextInspectorVM(selectedElements, null);
    }

    private void SetupElement(ClosedBezierPath element)
    {
        element.PropertyChanged += Element_PropertyChanged;
        element.LineFillMask.PropertyChanged += LineFillMask_PropertyChanged;
        // A text attribute change only refreshes ActiveRunSettings, not the other derived
        // properties.
        element.Text.AttributesChanged += TextOnAttributesChanged;
    }

    private void TextOnAttributesChanged()
    {
        OnPropertyChanged(nameof(ActiveRunSettings));
    }

    private void TeardownElement(ClosedBezierPath element)
    {
        element.PropertyChanged -= Element_PropertyChanged;
        element.LineFillMask.PropertyChanged -= LineFillMask_PropertyChanged;
    }

    private void Element_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            // The when guard limits this case to senders that are paths. A Text change falls to
            // the next case and refreshes every derived property.
            case nameof(ClosedBezierPath.IsEditModeActive) when sender is ClosedBezierPath path:
                Element_IsEditModeActiveChanged(path);
                break;
            case nameof(ClosedBezierPath.Text):
                NotifyPropertyChanges();
                break;
        }
    }

    private void Element_IsEditModeActiveChanged(ClosedBezierPath path)
    {
        if (path.IsInlineEditActive)
        {
            // While inline editing is active, caret moves refresh the notifications, so
            // SelectionRanges, CaretIndex and ActiveRunSettings follow the caret.
            path.EditTextbox.CaretPositionChanged += (p, l, i) => NotifyPropertyChanges();
        }

        NotifyPropertyChanges();
    }

    private void LineFillMask_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        NotifyPropertyChanges();
    }

    /// <summary>
    /// All five properties are read through FirstElement, so raising all of them covers any change
    /// in which path is first or in what it holds.
    /// </summary>
    private void NotifyPropertyChanges()
    {
        OnPropertyChanged(nameof(ActiveDocument));
        OnPropertyChanged(nameof(ActiveLineFillMask));
        OnPropertyChanged(nameof(SelectionRanges));
        OnPropertyChanged(nameof(CaretIndex));
        OnPropertyChanged(nameof(ActiveRunSettings));
    }

    // The active element in edit mode should receive the edit even if it's inactive otherwise.
    private IEnumerable<ClosedBezierPath> GetActiveElements()
    {
        var activeElement = FirstElement;
        if (activeElement == null) return Array.Empty<ClosedBezierPath>();
        // Example: with three paths selected and the second in edit mode, FirstElement is the
        // second path and only it is returned. With none in edit mode, all three are returned.
        return activeElement.IsEditModeActive ? new[] { activeElement } : SelectedElements;
    }

    public IEnumerable<TextDocument> GetActiveDocuments(out bool editModeActive)
    {
        var activeElements = GetActiveElements().ToArray();
        // True only when the single active element is in edit mode. One selected path that is not
        // in edit mode yields false, so its whole document is edited.
        editModeActive = activeElements.Length == 1 && activeElements[0].IsEditModeActive;
        return editModeActive ? activeElements[0].Text.ToEnumerable() : activeElements.Select(e => e.Text);
    }

    private void ApplyFill(
        bool removeReveal,
        bool removeScrolling,
        ClosedBezierPath[] activeElements,
        TextFillBase newFill,
        Pro.Text.Reversibility.UndoActionTypes undoType)
    {
        // A null fill returns before any commit is opened on the undo stack.
        if (newFill == null) return;

        // One commit spans removing reveals, stopping scrolling and setting the fill, so a single
        // undo restores all of them.
        UndoStack?.BeginCommit(undoType.ToAction());
        if (removeReveal)
        {
            activeElements.ForEach(e => e.RevealType = RevealType.None);
        }

        if (removeScrolling)
        {
            activeElements.ForEach(e => e.TextScroller.ShouldScrollText = false);
        }

        if (newFill != null)
        {
            // The fill is set through the run-settings path. In edit mode with a selection only
            // the selected runs get it. Outside edit mode every run of every active document does.
            OnApplyRunSettingsCommand(new RunSettingsCommandParameters((settings, _, _) =>
            {
                settings.Fill = newFill;
            }, undoType, true));
        }

        UndoStack?.EndCommit();
        // Notifications are raised after the commit closes so views read the finished state.
        NotifyPropertyChanges();
    }

    /// <summary>
    /// Gives the active text a new fill of the chosen type. A cut-out fill and text builds, or an
    /// advanced fill and scrolling text, don't go together: the user is asked first, and a refusal
    /// leaves the fill as it was.
    /// </summary>
    private void OnChangeTextFillTypeCommand(TextFillType fillType)
    {
        var activeElements = GetActiveElements().ToArray();
        if (activeElements.Length == 0)
            return;

        // A reveal only has to be removed for a cut-out fill, and only when some active element
        // has a reveal type other than None.
        bool removeReveal = fillType == TextFillType.CutOut && activeElements.Any(e => e.RevealType != RevealType.None);
        if (removeReveal && !_prompt.ConfirmRemoveTextReveal())
            return;

        // Solid and gradient fills keep scrolling. Example: choosing Media with two paths, one of
        // them scrolling, asks for confirmation, and a refusal returns before anything is changed.
        bool removeScrolling = fillType is not (TextFillType.SolidColor or TextFillType.Gradient)
                               && activeElements.Any(e => e.TextScroller.ShouldScrollText);
        if (removeScrolling && !_prompt.ConfirmRemoveTextScrolling())
            return;

        (TextFillBase fill, Pro.Text.Reversibility.UndoActionTypes undoType) = fillType switch
        {
            TextFillType.Gradient => ((TextFillBase)new GradientTextFill(), Pro.Text.Reversibility.UndoActionTypes.TextGradientFill),
            TextFillType.CutOut => (new CutOutTextFill(), Pro.Text.Reversibility.UndoActionTypes.TextCutoutFill),
            TextFillType.Media => (new MediaTextFill(), Pro.Text.Reversibility.UndoActionTypes.TextMediaFill),
            TextFillType.BackgroundInvert => (new BackgroundInvertTextFill(), Pro.Text.Reversibility.UndoActionTypes.TextBackgroundInvertFill),
            TextFillType.BackgroundBlur => (new BackgroundBlurTextFill(), Pro.Text.Reversibility.UndoActionTypes.TextBackgroundBlurFill),
            _ => (new SolidTextFill(), Pro.Text.Reversibility.UndoActionTypes.TextSolidFill)
        };
        // Any type not matched above, SolidColor included, gets a SolidTextFill with the
        // solid-fill undo type.
        ApplyFill(removeReveal, removeScrolling, activeElements, fill, undoType);
    }

    private void OnApplyDocumentSettingsCommand(DocumentSettingsCommandParameters parameters)
    {
        // Document settings ignore the text selection. Every active document is changed with the
        // Interior selection type, and the edit-mode flag is discarded.
        UndoStack?.BeginCommit(parameters.UndoActionType.ToAction());
        foreach (var document in GetActiveDocuments(out _))
        {
            parameters.SettingsAction(document.Settings, RangeSelectionType.Interior);
        }
        UndoStack?.EndCommit(autoFinalize: parameters.AutoFinalize);
    }

    private void OnApplyParagraphSettingsCommand(ParagraphSettingsCommandParameters parameters)
    {
        UndoStack?.BeginCommit(parameters.UndoActionType.ToAction());
        foreach (var document in GetActiveDocuments(out var editModeActive))
        {
            // In the RALVAVIATemplate mode, or outside edit mode, every paragraph of the document
            // is changed regardless of the selection.
            if (EditMode != EditMode.RALVAVIATemplate && editModeActive)
            {
                // The selection type is worked out per document from the shared selection ranges.
                // Along with each paragraph's settings, the action receives the settings of the
                // paragraph's first run.
                var rangeSelectionType = SelectionRanges.GetRangeSelectionType(document);
                document.IterateParagraphs(SelectionRanges, p => parameters.SettingsAction(p.Settings, p.First().Settings, rangeSelectionType));
            }
            else
            {
                document.IterateParagraphs(Range.All, p => parameters.SettingsAction(p.Settings, p.First().Settings, RangeSelectionType.Interior));
            }
        }
        UndoStack?.EndCommit(autoFinalize: parameters.AutoFinalize);
    }

    private void OnApplyRunSettingsCommand(RunSettingsCommandParameters parameters)
    {
        UndoStack?.BeginCommit(parameters.UndoActionType.ToAction());
        foreach (var document in GetActiveDocuments(out var editModeActive))
        {
            if (EditMode != EditMode.RALVAVIATemplate && editModeActive)
            {
                // With only a caret and no selected text, no run in the document is changed. The
                // ActiveRunSettings object is handed over with the Object selection type instead.
                if (SelectionRanges.ContainsSelection())
                {
                    var rangeSelectionType = SelectionRanges.GetRangeSelectionType(document);
                    // Runs partly inside the selection are split, so only the selected text
                    // gets the change.
                    document.IterateRuns(SelectionRanges, splitRuns: true, r => parameters.SettingsAction(r.Settings, rangeSelectionType, document));
                }
                else
                {
                    parameters.SettingsAction(ActiveRunSettings, RangeSelectionType.Object, document);
                }
            }
            else
            {
                // Outside edit mode, every run in every active document is changed.
                document.IterateRuns(Range.All, splitRuns: true, r => parameters.SettingsAction(r.Settings, RangeSelectionType.Interior, document));
            }
        }
        // Whether the commit is finalized at once is left to the caller through AutoFinalize.
        UndoStack?.EndCommit(autoFinalize: parameters.AutoFinalize);
    }

    private void OnApplyLineFillMaskSettingsCommand(LineFillMaskCommandParameters parameters)
    {
        UndoStack?.BeginCommit(parameters.UndoActionType.ToAction());
        // The line fill mask goes to every selected path, not to GetActiveElements, so edit mode
        // does not narrow it to one path.
        SelectedElements.ForEach(e => parameters.SettingsAction(e.LineFillMask, RangeSelectionType.Interior));
        UndoStack?.EndCommit(autoFinalize: parameters.AutoFinalize);
    }
}
