/*
 * Carries text-style actions from the UI to text elements through an ITextStyleFacade: copying a
 * style to the clipboard, pasting it back, spreading the current style over all slides, applying
 * templates, and editing document, paragraph or run settings. The facade supplies the target
 * elements for a TargetStrategy and a hold token for their presentations. Settings edits all go
 * through ApplyChange, which wraps each undo stack's share of the elements in one commit.
 */
using System.Linq;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Utility;
using ProPresenter.DO;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Themes;
using ProPresenter.UI.ViewModels;
using Pro.UI.Components;
using Pro.Text;
using Pro.Text.Reversibility;
using ProPresenter.ViewModels.TextStyle;
using UndoActionTypes = Pro.Text.Reversibility.UndoActionTypes;
using Pro.Common.Components.Reversibility;
using Range = Pro.Text.Range;

namespace ProPresenter.ViewModels;


public class TextStyleVM : LinkedNotifyPropertyChangedBase, ITextStyleVM
{
    readonly ITextStyleFacade _textStyleFacade;
    public bool CanShowTextStylePopover => _textStyleFacade.CanShowTextStylePopover;

    /// <summary>
    /// Each of these command properties builds a new command object on every get.
    /// </summary>
    public ICommand<TargetStrategy> CopyTextStyleCommand => new OptionalParameterRelayCommand<TargetStrategy>(OnCopyTextStyleCommand, CanCopyTextStyle);
    public ICommand<TargetStrategy> PasteTextStyleCommand => new OptionalParameterRelayCommand<TargetStrategy>(OnPasteTextStyleCommand, CanPasteTextStyle);
    public ICommand ApplyTextStyleToAllSlidesCommand => new RelayCommand(OnApplyTextStyleToAllSlidesCommand, CanApplyTextStyleToAllSlides);
    public ICommand<TemplateSlide> ApplyTemplateCommand => new RelayCommand<TemplateSlide>(OnApplyTemplateCommand);
    public ICommand<(Action<TextDocumentSettings> updateHandler, UndoActionTypes actionType, bool combine)> ApplyDocumentSettingsCommand => new RelayCommand<(Action<TextDocumentSettings> updateHandler, UndoActionTypes actionType, bool combine)>(ApplyDocumentSettings);
    public ICommand<(Action<ParagraphSettings> updateHandler, UndoActionTypes actionType, bool combine)> ApplyParagraphSettingsCommand => new RelayCommand<(Action<ParagraphSettings> updateHandler, UndoActionTypes actionType, bool combine)>(ApplyParagraphSettings);
    public ICommand<(Action<RunSettings> updateHandler, UndoActionTypes actionType, bool combine)> ApplyRunSettingsCommand => new RelayCommand<(Action<RunSettings> updateHandler, UndoActionTypes actionType, bool combine)>(ApplyRunSettings);

    public TextStyleVM(ITextStyleFacade textStyleFacade)
    {
        _textStyleFacade = textStyleFacade;

        // Together with the subscription below, a change to the facade's CanShowTextStylePopover
        // is raised again as this view model's property of the same name.
        LinkProperties(nameof(CanShowTextStylePopover), nameof(CanShowTextStylePopover));
        _textStyleFacade.PropertyChanged += RaiseLinkedValues;
    }

    void OnCopyTextStyleCommand(TargetStrategy strategy)
    {
        ClipboardManager.SetData(_textStyleFacade.GetCurrentTextStyle(strategy));
    }

    bool CanCopyTextStyle(TargetStrategy strategy)
    {
        return _textStyleFacade.CanCopyTextStyle(strategy);
    }

    void OnPasteTextStyleCommand(TargetStrategy strategy)
    {
        // The token lives until the method returns, so the presentations stay held while the
        // pasted style is applied; a null token means nothing could be held and the paste is
        // skipped.
        using var token = _textStyleFacade.HoldTargetPresentations();
        if (token is null)
            return;

        var textStyle = ClipboardManager.GetData<DO.TextStyle>();
        if (textStyle is null)
            return;

        textStyle.Apply(_textStyleFacade.GetTargetElements(strategy).ToArray());
    }

    bool CanPasteTextStyle(TargetStrategy strategy)
    {
        // Pasting is offered when the clipboard holds a TextStyle and either some target
        // presentations are not yet loaded or the strategy already yields at least one element.
        return ClipboardManager.ContainsData<DO.TextStyle>() &&
               (_textStyleFacade.HasUnloadedTargetPresentations || _textStyleFacade.GetTargetElements(strategy).Any());
    }

    void OnApplyTextStyleToAllSlidesCommand()
    {
        // The style is read with the AllElements strategy and written onto every element that the
        // AllSlides strategy returns.
        var textStyle = _textStyleFacade.GetCurrentTextStyle(TargetStrategy.AllElements);
        if (textStyle is null)
            return;

        var elements = _textStyleFacade.GetTargetElements(TargetStrategy.AllSlides);
        textStyle.Apply(elements.ToArray());
    }
    bool CanApplyTextStyleToAllSlides()
    {
        return _textStyleFacade.CanCopyTextStyle(TargetStrategy.AllElements);
    }

    void OnApplyTemplateCommand(TemplateSlide template)
    {
        _textStyleFacade.ApplyTemplate(template);
    }

    /// <summary>
    /// The tuple item named combine in the command type arrives here as AutoFinalize and is passed
    /// on to EndCommit.
    /// </summary>
    void ApplyDocumentSettings((Action<TextDocumentSettings> Action, UndoActionTypes UndoType, bool AutoFinalize) p)
    {
        ApplyChange((e) => p.Action(e.Text.Settings), p.UndoType, p.AutoFinalize);
    }
    void ApplyParagraphSettings((Action<ParagraphSettings> Action, UndoActionTypes UndoType, bool AutoFinalize) p)
    {
        // Runs the handler on the settings of every paragraph in the full text range of each
        // target element.
        ApplyChange((e) => e.Text.IterateParagraphs(Range.All, paragraph => p.Action(paragraph.Settings)), p.UndoType, p.AutoFinalize);
    }
    void ApplyRunSettings((Action<RunSettings> Action, UndoActionTypes UndoType, bool AutoFinalize) p)
    {
        ApplyChange((e) => e.Text.IterateRuns(Range.All, false, r => p.Action(r.Settings)), p.UndoType, p.AutoFinalize);
    }

    void ApplyChange(Action<ClosedBezierPath> action, UndoActionTypes undoType, bool autoFinalize)
    {
        using var token = _textStyleFacade.HoldTargetPresentations();
        var elements = _textStyleFacade.GetTargetElements(TargetStrategy.SelectedElements);
        // The token is taken before the elements are read and is released when the method ends;
        // with no token or no selected elements nothing changes.
        if (token is null || elements.Empty())
            return;

        // Example: two selected elements sharing stack A and one with stack B give two groups, so
        // A gets one commit holding two edits and B one commit holding one.
        var undoStackGroups = elements.GroupBy(t => t.UndoStack);
        foreach (var (undoStack, undoElements) in undoStackGroups)
        {
            // UndoActionTypes.None opens the commit with a null action; elements whose UndoStack
            // is null are edited with no commit.
            undoStack?.BeginCommit(undoType is UndoActionTypes.None ? null : undoType.ToAction());
            undoElements.ForEach(action);
            undoStack?.EndCommit(autoFinalize: autoFinalize);
        }
    }
}
