/*
 * Defines the text inspector's view of the text being edited: the selection as an array of Range
 * values plus a caret index, the active document, run settings and line-fill mask, and the list
 * presets on offer. Edits go through typed commands, one for each settings level (document,
 * paragraph, run and line-fill mask), each with its own parameter type, plus a command taking a
 * TextFillType. CommandTargetType is the one settable value among them, and
 * ScrollingTextInspectorVM and MediaProvider are nested read-only members.
 */
namespace ProPresenter.UI.ViewModels
{
    using Commands;
    using DO;
    using DO.Media;
    using DO.Slide.Custom;
    using DO.Slide.Custom.Elements;
    using SlideEditor.Inspectors;
    using System.ComponentModel;
    using System.Windows.Input;
    using System.Collections.Generic;
    using Pro.UI.Components;
    using Pro.Text;

    /// <summary>
    /// SelectionRanges and CaretIndex are getters only, so the contract reports the selection but
    /// offers no way to set it. SelectedSlide and EditMode are the settable inputs.
    /// </summary>
    public interface ITextInspectorVM : INotifyPropertyChanged
    {
        /// <inheritdoc cref="TextInspectorVM.SelectionRanges"/>
        Range[] SelectionRanges { get; }

        /// <inheritdoc cref="TextInspectorVM.CaretIndex"/>
        int CaretIndex { get; }

        /// <inheritdoc cref="TextInspectorVM.EditMode"/>
        EditMode EditMode { get; set; }

        /// <inheritdoc cref="TextInspectorVM.ActiveRunSettings"/>
        RunSettings ActiveRunSettings { get; }

        /// <inheritdoc cref="TextInspectorVM.ActiveDocument"/>
        TextDocument ActiveDocument { get; }

        /// <inheritdoc cref="TextInspectorVM.ActiveLineFillMask"/>
        LineFillMask ActiveLineFillMask { get; }

        /// <inheritdoc cref="TextInspectorVM.AvailableListPresets"/>
        IEnumerable<ListPreset> AvailableListPresets { get; }

        /// <inheritdoc cref="TextInspectorVM.ShowTextStyleControls"/>
        bool ShowTextStyleControls { get; }

        /// <inheritdoc cref="TextInspectorVM.SelectedSlide"/>
        CustomSlide SelectedSlide { get; set; }

        /// <inheritdoc cref="TextInspectorVM.ChangeTextFillTypeCommand"/>
        ICommand<TextFillType> ChangeTextFillTypeCommand { get; }

        /// <inheritdoc cref="TextInspectorVM.ApplyDocumentSettingsCommand"/>
        ICommand<DocumentSettingsCommandParameters> ApplyDocumentSettingsCommand { get; }

        /// <inheritdoc cref="TextInspectorVM.ApplyParagraphSettingsCommand"/>
        ICommand<ParagraphSettingsCommandParameters> ApplyParagraphSettingsCommand { get; }

        /// <inheritdoc cref="TextInspectorVM.ApplyRunSettingsCommand"/>
        ICommand<RunSettingsCommandParameters> ApplyRunSettingsCommand { get; }

        /// <inheritdoc cref="TextInspectorVM.ApplyLineFillMaskSettingsCommand"/>
        ICommand<LineFillMaskCommandParameters> ApplyLineFillMaskSettingsCommand { get; }

        /// <inheritdoc cref="TextInspectorVM.FocusTextBoxCommand"/>
        ICommand FocusTextBoxCommand { get; }

        /// <inheritdoc cref="TextInspectorVM.CommandTargetType"/>
        CommandTargetType CommandTargetType { get; set; }

        /// <inheritdoc cref="TextInspectorVM.ScrollingTextInspectorVM"/>
        IScrollingTextInspectorVM ScrollingTextInspectorVM { get; }

        /// <inheritdoc cref="TextInspectorVM.MediaProvider"/>
        IMediaProvider MediaProvider { get; }
    }
}
