/*
 * Describes the text inspector's state: selection ranges and caret index, the active run settings,
 * document and line fill mask, and the list presets. It also provides commands that apply
 * document, paragraph, run or line fill settings, each through its own typed parameter object.
 */
using ProPresenter.DO;
using ProPresenter.DO.Media;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.UI.Commands;
using ProPresenter.UI.SlideEditor.Inspectors;
using Pro.Text;
using Pro.UI.Components;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.Editor;

public interface ITextInspectorVM : INotifyPropertyChanged
{
    /// <summary>
    /// SelectionRanges is an array, so a selection can span several ranges while there is a single
    /// CaretIndex.
    /// </summary>
    Pro.Text.Range[] SelectionRanges { get; }
    int CaretIndex { get; }
    EditMode EditMode { get; set; }
    RunSettings ActiveRunSettings { get; }
    TextDocument ActiveDocument { get; }
    LineFillMask ActiveLineFillMask { get; }
    IEnumerable<ListPreset> AvailableListPresets { get; }
    bool ShowTextStyleControls { get; }
    CustomSlide SelectedSlide { get; set; }

    ICommand<TextFillType> ChangeTextFillTypeCommand { get; }
    ICommand<DocumentSettingsCommandParameters> ApplyDocumentSettingsCommand { get; }
    ICommand<ParagraphSettingsCommandParameters> ApplyParagraphSettingsCommand { get; }
    ICommand<RunSettingsCommandParameters> ApplyRunSettingsCommand { get; }
    ICommand<LineFillMaskCommandParameters> ApplyLineFillMaskSettingsCommand { get; }
    ICommand FocusTextBoxCommand { get; }
    CommandTargetType CommandTargetType { get; set; }

    IScrollingTextInspectorVM ScrollingTextInspectorVM { get; }

    IMediaProvider MediaProvider { get; }
    /// <summary>
    /// Returns the documents to act on and also reports, through the out flag, whether edit mode is
    /// active, so a caller gets both from one call.
    /// </summary>
    IEnumerable<TextDocument> GetActiveDocuments(out bool editModeActive);
}
