/*
 * Lets the user review and edit a presentation built by an import before committing or discarding
 * it. Assigning DocumentOptions subscribes to its change events and wraps its WorkingPresentation
 * in a DocumentCue, which the constructor binds into the reflow editor. That cue is rebuilt
 * whenever the options report a new working presentation. The clipboard, delete and template
 * commands act on SelectedSlides and that presentation, and undo and redo use the presentation's
 * own undo stack. The Import and Cancel buttons record the outcome in ImportDocument and close the
 * window, and Cancel also invalidates the document first.
 */
using System.Windows.Data;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using ProPresenter.DO;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.InputActionMap;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Themes;
using ProPresenter.UI.ReflowEditor;
using ProPresenter.UI.ViewModels;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Nullability;
using Pro.UI.Commands;
using Pro.UI.Components;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.Import;

public partial class EditImportFileWindow : ChromedWindow
{
    /// <summary>
    /// The change callback passes the old and new values to DocumentOptionsChanged, where the "as"
    /// casts turn any non-DocumentOptions value into null.
    /// </summary>
    public static readonly DependencyProperty DocumentOptionsProperty = DependencyProperty.Register(nameof(DocumentOptions), typeof(DocumentOptions), typeof(EditImportFileWindow), new FrameworkPropertyMetadata((d, e) => ((EditImportFileWindow)d).DocumentOptionsChanged(e.OldValue as DocumentOptions, e.NewValue as DocumentOptions)));

    /// <summary>
    /// Registered privately because only this window sets the cue, and the reflow editor reads it
    /// through a binding.
    /// </summary>
    private static readonly DependencyProperty DocumentCueProperty = DependencyProperty.Register(nameof(DocumentCue), typeof(DocumentCue), typeof(EditImportFileWindow));

    public static readonly DependencyProperty SelectedSlidesProperty = DependencyProperty.Register(nameof(SelectedSlides), typeof(ObservableCollection<ArrangedCue>), typeof(EditImportFileWindow));

    /// <summary>
    /// Both reflow settings bind two-way by default, so a bound control writes its changes back.
    /// Each defaults to zero.
    /// </summary>
    public static readonly DependencyProperty ReflowTextZoomLevelProperty = DependencyProperty.Register("ReflowTextZoomLevel", typeof(double), typeof(EditImportFileWindow), new FrameworkPropertyMetadata(0d, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    public static readonly DependencyProperty ReflowRowCapacityProperty = DependencyProperty.Register("ReflowRowCapacity", typeof(int), typeof(EditImportFileWindow), new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    private static readonly DependencyProperty PresentationVMProperty = DependencyProperty.Register(nameof(PresentationVM), typeof(IPresentationVM), typeof(EditImportFileWindow));

    public DocumentOptions? DocumentOptions
    {
        get => (DocumentOptions?)GetValue(DocumentOptionsProperty);
        set => SetValue(DocumentOptionsProperty, value);
    }

    public bool ImportDocument { get; set; }

    private DocumentCue? DocumentCue
    {
        get => (DocumentCue?)GetValue(DocumentCueProperty);
        set => SetValue(DocumentCueProperty, value);
    }

    public ObservableCollection<ArrangedCue>? SelectedSlides
    {
        get => (ObservableCollection<ArrangedCue>?)GetValue(SelectedSlidesProperty);
        set => SetValue(SelectedSlidesProperty, value);
    }

    public double ReflowTextZoomLevel
    {
        get => (double)GetValue(ReflowTextZoomLevelProperty);
        set => SetValue(ReflowTextZoomLevelProperty, value);
    }

    public int ReflowRowCapacity
    {
        get => (int)GetValue(ReflowRowCapacityProperty);
        set => SetValue(ReflowRowCapacityProperty, value);
    }

    private IPresentationVM? PresentationVM
    {
        get => (IPresentationVM?)GetValue(PresentationVMProperty);
        set => SetValue(PresentationVMProperty, value);
    }

    private CustomPresentation? Presentation => DocumentOptions?.WorkingPresentation;

    /// <summary>
    /// Null when there are no options, so undo and redo are then disabled.
    /// </summary>
    private Pro.Common.Components.Reversibility.UndoStack? UndoStack => Presentation?.UndoStack;

    /// <summary>
    /// Each read builds a new command. A null template is still assigned, and the command does
    /// nothing while there are no options.
    /// </summary>
    public ICommand<TemplateSlide?> SelectTemplateCommand
    {
        get
        {
            return new RelayCommand<TemplateSlide?>(delegate (TemplateSlide? template)
            {
                if (DocumentOptions != null)
                {
                    DocumentOptions.Template = template;
                }
            });
        }
    }

    /// <summary>
    /// Copy, cut and delete are enabled only while at least one slide is selected.
    /// </summary>
    public ICommand CopyCommand => new RelayCommand(OnCopyCommand, CanExecute_AnySelection);

    public ICommand CutCommand => new RelayCommand(OnCutCommand, CanExecute_AnySelection);

    /// <summary>
    /// Paste depends only on whether the clipboard helper can paste SlideBase content, not on the
    /// selection.
    /// </summary>
    public ICommand PasteCommand => new RelayCommand(OnPasteCommand, () => ClipboardManagerHelper.CanPasteIntoCollection<SlideBase>());

    public ICommand DeleteCommand => new RelayCommand(OnDeleteCommand, CanExecute_AnySelection);

    /// <summary>
    /// Undo and redo act on the working presentation's stack, so replacing that presentation also
    /// switches the history they use.
    /// </summary>
    public ICommand UndoCommand => new RelayCommand(
        delegate
        {
            UndoStack?.Undo();
        },
        () => UndoStack is { CanUndo: true });

    public ICommand RedoCommand => new RelayCommand(
        delegate
        {
            UndoStack?.Redo();
        },
        () => UndoStack is { CanRedo: true });

    public ThemeCollection Themes { get; } = DataVault.Themes;

    public EditImportFileWindow(IPresentationVM presentationVM, IInputActions inputActions)
    {
        InitializeComponent();
        // SetCurrentValue stores the view model without replacing any binding already set on the
        // property.
        SetCurrentValue(PresentationVMProperty, presentationVM);
        // The reflow editor edits the working presentation's cue this window builds.
        ReflowEditor.SetBinding(ProPresenter.UI.ReflowEditor.ReflowEditor.PlaylistItemProperty, new Binding { Source = this, Path = new PropertyPath(DocumentCueProperty) });
        // The same window cue feeds both the editor's playlist-item and document-cue properties.
        ReflowEditor.SetBinding(ProPresenter.UI.ReflowEditor.ReflowEditor.DocumentCueProperty, new Binding { Source = this, Path = new PropertyPath(DocumentCueProperty) });
        // Connects the shared undo and redo input actions to this window's stack-based commands.
        CommandBindings.Add(inputActions.CommonInputActions.Undo.BindCommand, UndoCommand);
        CommandBindings.Add(inputActions.CommonInputActions.Redo.BindCommand, RedoCommand);
    }

    /// <summary>
    /// The handler is removed from the old options so a replaced options object can no longer
    /// rebuild this window's cue.
    /// </summary>
    private void DocumentOptionsChanged(DocumentOptions? oldOptions, DocumentOptions? newOptions)
    {
        if (oldOptions != null)
        {
            oldOptions.PropertyChanged -= DocumentOptions_PropertyChanged;
        }
        if (newOptions != null)
        {
            newOptions.PropertyChanged += DocumentOptions_PropertyChanged;
            SetCurrentValue(DocumentCueProperty, new DocumentCue(newOptions.WorkingPresentation, true, true));
        }
        else
        {
            SetCurrentValue(DocumentCueProperty, null);
        }
    }

    /// <summary>
    /// The null-forgiving access relies on the handler being attached only while DocumentOptions is
    /// non-null.
    /// </summary>
    private void DocumentOptions_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(DocumentOptions.WorkingPresentation))
        {
            DocumentCue = new DocumentCue(DocumentOptions!.WorkingPresentation, true, true);
        }
    }

    private void ImportButton_Click(object sender, RoutedEventArgs e)
    {
        // Marks the import as accepted before closing.
        CloseWindow(result: true);
    }

    private void CancelButton_Click(object sender, RoutedEventArgs e)
    {
        // Invalidates the document before closing, so the caller sees both the invalidation and a
        // false ImportDocument.
        DocumentOptions?.InvalidateDocument();
        CloseWindow(result: false);
    }

    private void CloseWindow(bool result)
    {
        // Set before Close so that code reading ImportDocument after the window closes sees the
        // outcome.
        ImportDocument = result;
        Close();
    }

    /// <summary>
    /// Returns false both for a null selection and for an empty one.
    /// </summary>
    private bool CanExecute_AnySelection() => SelectedSlides?.Any() == true;

    private void OnCopyCommand()
    {
        if (SelectedSlides != null)
        {
            // Selected cues that lack a slide action or a slide are dropped, so the copied array
            // can be shorter than the selection.
            ClipboardManagerHelper.CopyFromCollection(SelectedSlides.Select(s => s.Source.SlideAction?.Slide).NotNull().ToArray());
        }
    }

    private void OnCutCommand()
    {
        // Copy must run first, because delete removes the slides from both the presentation and
        // the selection.
        OnCopyCommand();
        OnDeleteCommand();
    }

    private void OnPasteCommand()
    {
        // Without a working presentation, paste does nothing.
        if (DocumentOptions?.WorkingPresentation is not { } presentation)
        {
            return;
        }
        // The last selected cue is the paste anchor. Its position comes from its source's index in
        // the list of cues flattened across all arrangement groups.
        ArrangedCue? arrangedCue = SelectedSlides?.LastOrDefault();
        // This snapshot, taken before pasting, is what later tells new cues apart from existing
        // ones.
        SlideCue[] existingSlides = presentation.ArrangementGroups.SelectMany(s => s.Cues).ToArray();
        ClipboardManagerHelper.PasteIntoCollection<CustomPresentation, SlidesCopyData>(presentation, existingSlides.IndexOf(arrangedCue?.Source), null);
        // Uses the active arrangement and falls back to the default one when none is active.
        IArrangement arrangement = presentation.ActiveArrangement ?? presentation.DefaultArrangement;
        // Keeps only arranged cues whose source is absent from the snapshot. For example, with
        // existing cues A and B and a pasted C, only C's arranged cue remains.
        IEnumerable<ArrangedCue> enumerable = arrangement.ArrangedCues.Where((ArrangedCue s) => !existingSlides.Contains(s.Source));
        // The selection is replaced with the pasted cues only when some were added; otherwise the
        // old selection stays.
        if (enumerable.Any())
        {
            SelectedSlides?.Clear();
            SelectedSlides?.AddRange(enumerable, suppressEvent: false);
        }
    }

    private void OnDeleteCommand()
    {
        SelectedSlides.ThrowWhenNull();
        // A lazy projection of the selected cues' sources. The cues are removed from the
        // presentation first, and then the arranged cues with those sources are removed from the
        // selection.
        IEnumerable<SlideCue> enumerable = SelectedSlides.Select((ArrangedCue s) => s.Source);
        DocumentOptions?.WorkingPresentation.RemoveCues(enumerable);
        SelectedSlides?.RemoveRange(SelectedSlides.Where(s => enumerable.Contains(s.Source)));
    }
}
