/*
 * Shows the text formatting state of the selected canvas elements to an inspector and applies
 * document, paragraph, run and line-fill changes back to them. Only the ClosedBezierPath items in
 * the shared selection collection are used. If one of them is in text edit mode, it leads: its
 * selection, run settings and undo stack drive what the inspector shows and records. Selection
 * changes and element property events all go through NotifyPropertyChanges, which raises change
 * notifications for every derived property. Each apply command wraps its edits in one undo commit
 * on the leading element's stack and targets either the edited selection or every selected
 * document.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Editor;
using Pro.Text;
using Pro.Text.Reversibility;
using Pro.UI.Commands;
using Pro.UI.Components;
using Pro.UI.Controls;
using ProPresenter.DO;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.UI.Commands;
using ProPresenter.UI.SlideEditor.Inspectors;
using UndoActionTypes = ProPresenter.DO.UndoActionTypes;

namespace ProPresenter.ViewModels
{
    public class TextInspectorVM : NotifyPropertyChangedBase, UI.ViewModels.ITextInspectorVM
    {
        /// <summary>
        /// Shared with the caller; this class subscribes to its CollectionChanged event and never
        /// adds or removes items itself.
        /// </summary>
        private readonly ObservableCollection<ICanvasElement> _selectedElements;

        private EditMode _editMode;

        private IEnumerable<ClosedBezierPath> SelectedElements => _selectedElements.OfType<ClosedBezierPath>();

        /// <summary>
        /// Prefers the element whose text is being edited, then the first path. For example,
        /// selection [A, B editing] gives B, [A, B] gives A, and a selection with no paths gives
        /// null.
        /// </summary>
        private ClosedBezierPath FirstElement =>
            SelectedElements.FirstOrDefault(e => e.IsEditModeActive) ??
            SelectedElements.FirstOrDefault();

        #region TextEditVM

        /// <summary>
        /// Selection bounds come only from the edit text box; with no element or no text box, both
        /// read 0.
        /// </summary>
        public int SelectionStart => FirstElement?.EditTextbox?.SelectionStart ?? 0;
        public int SelectionEnd => FirstElement?.EditTextbox?.SelectionEnd ?? 0;

        public EditMode EditMode
        {
            get => _editMode;
            // Besides EditMode itself, a change also raises ShowTextStyleControls so bindings that
            // depend on the mode refresh.
            set => SetValue(nameof(EditMode), ref _editMode, value, () =>
                {
                    OnPropertyChanged(nameof(ShowTextStyleControls));
                });
        }

        /// <summary>
        /// Falls back from the live text box to the document's settings at Range.One, and then to a
        /// default RunSettings, so bindings never receive null.
        /// </summary>
        public RunSettings ActiveRunSettings =>
            FirstElement?.EditTextbox?.ActiveRunSettings ??
            FirstElement?.Text.GetActiveRunSettings(Range.One) ??
            new RunSettings();

        public TextDocument ActiveDocument => FirstElement?.Text;
        public LineFillMask ActiveLineFillMask => FirstElement?.LineFillMask;

        /// <summary>
        /// Each read creates a new RelayCommand bound to the matching handler below.
        /// </summary>
        public ICommand<DocumentSettingsCommandParameters>
            ApplyDocumentSettingsCommand => new RelayCommand<DocumentSettingsCommandParameters>(OnApplyDocumentSettingsCommand);


        public ICommand<ParagraphSettingsCommandParameters>
            ApplyParagraphSettingsCommand => new RelayCommand<ParagraphSettingsCommandParameters>(OnApplyParagraphSettingsCommand);


        public ICommand<RunSettingsCommandParameters>
            ApplyRunSettingsCommand => new RelayCommand<RunSettingsCommandParameters>(OnApplyRunSettingsCommand);

        public ICommand<LineFillMaskCommandParameters>
            ApplyLineFillMaskSettingsCommand => new RelayCommand<LineFillMaskCommandParameters>(OnApplyLineFillMaskSettingsCommand);

        public ICommand FocusTextBoxCommand => new RelayCommand(() => { FirstElement?.EditTextbox?.Focus(); });

        private UndoStack UndoStack => FirstElement?.UndoStack;
        #endregion

        public CommandTargetType CommandTargetType { get; set; }

        /// <summary>
        /// Every ListPreset value except None; the Where is deferred, so the enum values are
        /// filtered again on each enumeration.
        /// </summary>
        public IEnumerable<ListPreset> AvailableListPresets { get; } = Enum.GetValues(typeof(ListPreset))
                                                                            .Cast<ListPreset>()
                                                                            .Where(p => p != ListPreset.None);

        #region ctor
        public TextInspectorVM(ObservableCollection<ICanvasElement> selectedElements)
        {
            _selectedElements = selectedElements;
            // Change notifications are raised first, then PropertyChanged subscriptions are moved
            // from the removed paths to the added ones.
            _selectedElements.CollectionChanged += (s, e) =>
                {
                    NotifyPropertyChanges();
                    e.OldItems?.OfType<ClosedBezierPath>().ForEach(TeardownElement);
                    e.NewItems?.OfType<ClosedBezierPath>().ForEach(SetupElement);
                };
        }
        #endregion

        #region PropertiesChanged
        private void SetupElement(ClosedBezierPath element)
        {
            element.PropertyChanged += Element_PropertyChanged;
            element.LineFillMask.PropertyChanged += LineFillMask_PropertyChanged;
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
                // Toggling edit mode can change which element FirstElement returns, so the sender
                // is passed on to hook its caret events.
                case nameof(ClosedBezierPath.IsEditModeActive): Element_IsEditModeActiveChanged((ClosedBezierPath)sender); break;
                case nameof(ClosedBezierPath.Text): NotifyPropertyChanges(); break;
            }
        }

        private void Element_IsEditModeActiveChanged(ClosedBezierPath path)
        {
            if (path.IsEditModeActive)
            {
                // Caret moves change SelectionStart, SelectionEnd and ActiveRunSettings, so each
                // move refreshes all derived properties.
                path.EditTextbox.CaretPositionChanged += (p, l, i) => NotifyPropertyChanges();
            }

            NotifyPropertyChanges();
        }

        private void LineFillMask_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanges();
        }

        /// <summary>
        /// These five properties are computed from FirstElement and have no backing fields, so they
        /// are raised together whenever their source may have changed.
        /// </summary>
        private void NotifyPropertyChanges()
        {
            OnPropertyChanged(nameof(ActiveDocument));
            OnPropertyChanged(nameof(ActiveLineFillMask));
            OnPropertyChanged(nameof(SelectionStart));
            OnPropertyChanged(nameof(SelectionEnd));
            OnPropertyChanged(nameof(ActiveRunSettings));
        }
        #endregion

        #region Commands

        /// <summary>
        /// Returns only the edited element's document, with editModeActive set to true, or else
        /// every selected path's document as a lazy sequence; with no element it returns an empty
        /// array. The out value is set before the lazy sequence is enumerated.
        /// </summary>
        private IEnumerable<TextDocument> GetActiveDocuments(out bool editModeActive)
        {
            var element = FirstElement;
            editModeActive = false;

            if (element == null) return Array.Empty<TextDocument>();

            if (element.IsEditModeActive)
            {
                editModeActive = true;
                return new[] { element.Text };
            }

            return SelectedElements.Select(e => e.Text);
        }

        #region Document settings
        /// <summary>
        /// Applies the action to each active document's settings inside one undo commit on the
        /// leading element's stack. With no element, the stack is null and the document list is
        /// empty, so nothing is changed or recorded.
        /// </summary>
        private void OnApplyDocumentSettingsCommand(DocumentSettingsCommandParameters parameters)
        {
            // Begin undo commit step
            UndoStack?.BeginCommit(parameters.UndoActionType.ToAction());

            // The edit-mode flag is discarded because document settings always cover the entire
            // document.
            var documents = GetActiveDocuments(out _);
            foreach (var document in documents)
            {
                parameters.SettingsAction(document.Settings, RangeSelectionType.EntireDocument);
            }

            // End undo commit step
            UndoStack?.EndCommit(finalize: parameters.AutoFinalize);
        }
        #endregion

        #region Paragraph settings
        /// <summary>
        /// In edit mode, only paragraphs within the selection are changed; otherwise every
        /// paragraph of every selected document is. Each call receives the paragraph's settings and
        /// the settings of its first item.
        /// </summary>
        private void OnApplyParagraphSettingsCommand(ParagraphSettingsCommandParameters parameters)
        {
            // Begin undo commit step
            UndoStack?.BeginCommit(parameters.UndoActionType.ToAction());
            var documents = GetActiveDocuments(out var editModeIsActive);
            foreach (var document in documents)
            {
                if (editModeIsActive)
                {
                    // SelectionStart and SelectionEnd come from FirstElement, which in edit mode
                    // is the same element whose document is being iterated.
                    var selectionRange = new Range(SelectionStart, SelectionEnd);
                    var selectionType = GetRangeSelectionType(selectionRange, document);
                    document.IterateParagraphs(selectionRange, paragraph => parameters.SettingsAction(paragraph.Settings, paragraph.First().Settings, selectionType));
                }
                else
                {
                    document.IterateParagraphs(Range.All, p => parameters.SettingsAction(p.Settings, p.First().Settings, RangeSelectionType.EntireDocument));
                }
            }

            // End undo commit step
            UndoStack?.EndCommit(finalize: parameters.AutoFinalize);
        }
        #endregion

        #region Run settings
        /// <summary>
        /// Handles three cases. A non-empty edit selection changes the runs inside it. A bare caret
        /// changes ActiveRunSettings, tagged EntireParagraph. Outside edit mode, every run of every
        /// selected document is changed.
        /// </summary>
        private void OnApplyRunSettingsCommand(RunSettingsCommandParameters parameters)
        {
            // Begin undo commit step
            UndoStack?.BeginCommit(parameters.UndoActionType.ToAction());

            var documents = GetActiveDocuments(out var editModeIsActive);
            foreach (var document in documents)
            {
                if (editModeIsActive)
                {
                    var start = SelectionStart;
                    var end = SelectionEnd;

                    // For example, start 4 and end 4 is a caret with no text selected, so no run
                    // is iterated.
                    if (start != end)
                    {
                        var selectionRange = new Range(start, end);
                        var selectionType = GetRangeSelectionType(selectionRange, document);
                        document.IterateRuns(selectionRange, true, r => parameters.SettingsAction(r.Settings, selectionType));
                    }
                    else
                    {
                        parameters.SettingsAction(ActiveRunSettings, RangeSelectionType.EntireParagraph);
                    }
                }
                else
                {
                    document.IterateRuns(Range.All, true, r => parameters.SettingsAction(r.Settings, RangeSelectionType.EntireDocument));
                }
            }

            // End undo commit step
            UndoStack?.EndCommit(finalize: parameters.AutoFinalize);
        }
        #endregion

        #region Line fill settings
        /// <summary>
        /// Line fill masks belong to the elements, so every selected path is changed whether or not
        /// one is in edit mode.
        /// </summary>
        private void OnApplyLineFillMaskSettingsCommand(LineFillMaskCommandParameters parameters)
        {
            // Begin undo commit step
            UndoStack?.BeginCommit(parameters.UndoActionType.ToAction());

            SelectedElements.ForEach(e =>
                {
                    parameters.SettingsAction(e.LineFillMask, RangeSelectionType.EntireDocument);
                });

            // End undo commit step
            UndoStack?.EndCommit(finalize: parameters.AutoFinalize);
        }
        #endregion

        /// <summary>
        /// Only an exact match with the document's EntireRange counts as EntireDocument; any other
        /// range, such as 0 to 5 in a longer text, is PartialDocument.
        /// </summary>
        private RangeSelectionType GetRangeSelectionType(Range selectionRange, TextDocument document)
        {
            return ((selectionRange == document.EntireRange) ? RangeSelectionType.EntireDocument : RangeSelectionType.PartialDocument);
        }
        #endregion
    }
}
