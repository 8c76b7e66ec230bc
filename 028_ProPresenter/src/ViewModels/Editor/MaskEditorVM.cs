/*
 * Edits the collection of mask cues as slides in the shared slide editor. The constructor copies
 * every cue into Slides and SlideContainers. The Masks CollectionChanged handler then keeps those
 * copies in step, so add, paste, drop and delete change only Masks and the lists follow. Each
 * editing command is one undo group: a first Commit records how undo restores the earlier
 * selection, the change runs while selection is ignored, and a second Commit records how redo
 * selects the result. The selected cue's PropertyChanged is hooked only while its slide is
 * selected, so renames reach SelectedItemName.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Time.Timer;
using Pro.DO.Triggering;
using Pro.UI.Commands;
using Pro.UI.Components;
using Pro.UI.DialogService;
using ProPresenter.Controller;
using ProPresenter.DO.Analytics.Events.Stickers;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.ProContent;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Masks;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Themes;
using ProPresenter.UI;
using ProPresenter.UI.SlideEditor;
using ProPresenter.UI.ViewModels.Editor;
using System;
using System.Collections.ObjectModel;
using System.IO.Abstractions;
using System.Linq;
using System.Windows.Media;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Channels;
using Pro.Common;
using Pro.Common.Time;
using Pro.DO.Transitions;
using Pro.Common.FeatureFlag;
using Pro.Common.Utility;
using ProPresenter.DO;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Presentation;
using ProPresenter.UI.Thumbnails;

namespace ProPresenter.ViewModels.Editor;

public class MaskEditorVM : SlideEditorVM, IMaskEditorVM, ProPresenter.UI.ViewModels.IMaskEditorVM
{
    public IMaskCollection Masks { get; }

    // The main layout holds this editor under the older contract, which names the collection class.
    MaskCollection ProPresenter.UI.ViewModels.IMaskEditorVM.Masks => (MaskCollection)Masks;

    public ObservableCollection<SlideContainerBase> SlideContainers { get; } = new();

    public override ProPresenter.UI.Commands.CommandTargetType CommandTargetType => ProPresenter.UI.Commands.CommandTargetType.MaskEditor;

    /// <summary>
    /// Finds the cue whose slide action holds SelectedSlide, taking the first match. It is null
    /// when nothing is selected or no cue matches.
    /// </summary>
    private SlideCue? SelectedMask => Masks.FirstOrDefault(m => SelectedSlide is not null && m.SlideAction?.Slide == SelectedSlide);

    /// <summary>
    /// Results follow the order of Masks, not the order of selection. Cues without a slide action
    /// are skipped.
    /// </summary>
    private SlideCue[] SelectedMasks => Masks.Where(m => 
        m.SlideAction is not null && 
        OrderedSelectedSlides.Contains(m.SlideAction?.Slide)).ToArray();

    protected override Color PrimaryBackgroundColor => Colors.Transparent;

    /// <summary>
    /// Each read builds a new command. Duplicate goes through the clipboard (copy, then paste), so
    /// it replaces the clipboard contents.
    /// </summary>
    public override ICommand DuplicateCommand => new RelayCommand(OnDuplicateCommand, () => SelectedSlides.Any());
    public override ICommand<TemplateSlide> AddCommand => new RelayCommand<TemplateSlide>(OnAddCommand);
    public override ICommand CopyCommand => new RelayCommand(OnCopyCommand, () => SelectedSlides.Any());
    public override ICommand CutCommand => new RelayCommand(OnCutCommand, () => SelectedSlides.Any());
    /// <summary>
    /// Delete stays disabled while no mask is left unselected, so the editor always keeps at least
    /// one mask.
    /// </summary>
    public override ICommand DeleteCommand => new RelayCommand(OnDeleteCommand, () => SelectedSlides.Any() && Slides.Except(SelectedSlides).Any());
    public override ICommand PasteSlidesCommand => new RelayCommand(OnPasteCommand, CanPasteSlides);

    public override string? SelectedItemName
    {
        // Gives an empty string, not null, when no mask is selected. The setter does nothing in
        // that case.
        get => SelectedMask?.Name ?? string.Empty;
        set
        {
            if (SelectedMask is not null)
            {
                SelectedMask.Name = value;
                OnPropertyChanged(nameof(SelectedItemName));
            }
        }
    }

    public override bool UsePrimaryBackground
    {
        // Masks are fixed to the primary background, which is transparent here. Both setters
        // discard the value they are given.
        get => true;
        set
        {
            
        }
    }

    public override bool UseSecondaryBackground
    {
        get => false;
        set
        {
            
        }
    }

    public MaskEditorVM(
        IEditorService service,
        IApp app,
        ITimerFactory timerFactory,
        IImport import,
        IProPresenterResourceService resourceService,
        IProcessHelper processHelper,
        IFileSystem fileSystem,
        IAdvanced advanced, 
        IFlagService flagService,
        IGeneral general, 
        IImportProcessFactory importProcessFactory, 
        IProPresenterDOFactoryProvider factoryProvider, 
        ITransitionDescriptionCollection transitionDescriptions, 
        IMessageDialogService messageDialogService, 
        ICurrentTime currentTime, 
        IStickersWindowService stickersWindowService, 
        IStickerMediaImporter stickerImporter,
        IStickerAnalyticEventsPublisher stickerAnalytics,
        IMaskCollection masks) : base(
        service, 
        app, 
        timerFactory,
        import,
        resourceService, 
        processHelper, 
        fileSystem, 
        advanced, 
        general, 
        importProcessFactory,
        factoryProvider, 
        transitionDescriptions, 
        messageDialogService,
        flagService,
        currentTime,
        stickersWindowService, 
        stickerImporter,
        stickerAnalytics)
    {
        Masks = masks;

        // Building the lists inside the ignore context keeps the setup out of the undo history.
        // The handler is attached before the loop, so changes made after this point are mirrored.
        using (Masks.UndoStack.StartIgnoreContext())
        {
            Masks.CollectionChanged += Masks_CollectionChanged;
            
            foreach (var c in Masks)
            {
                // A cue whose slide is not a CustomSlide still gets a container but has no entry
                // in Slides.
                if (c.SlideAction?.Slide is CustomSlide customSlide)
                {
                    Slides.Add(customSlide);
                }
                
                SlideContainers.Add(new SlideCueContainer(c));
            }
            
            LinkProperties(nameof(PresentationBase.Name), nameof(SelectedItemName));
        }
    }

    /// <summary>
    /// Moves the PropertyChanged subscription from the previously selected cue to the new one, so
    /// only the selected cue raises linked values. SelectedItemName is then refreshed in every
    /// case, including a change to no selection.
    /// </summary>
    protected override void OnSelectedSlideChanged(CustomSlide? oldValue, CustomSlide? newValue)
    {
        if (oldValue is not null)
        {
            var oldMask = Masks.FirstOrDefault(m => m.SlideAction?.Slide == oldValue);
            
            if (oldMask is not null)
            {
                oldMask.PropertyChanged -= RaiseLinkedValues;
            }
        }

        if (newValue is not null)
        {
            var newMask = Masks.FirstOrDefault(m => m.SlideAction?.Slide == newValue);
            
            if (newMask is not null)
            {
                newMask.PropertyChanged += RaiseLinkedValues;
            }
        }
        
        OnPropertyChanged(nameof(SelectedItemName));
    }

    private void Masks_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // For each removed cue that holds a CustomSlide, both its slide and its container are
        // dropped.
        e.OldItems?.Cast<SlideCue>().ForEach(m =>
        {
            var d = m.SlideAction?.Slide;

            if (d is CustomSlide slide)
            {
                Slides.Remove(slide);
                SlideContainers.RemoveIf(c => c.Slide == slide);
            }
        });

        // Added cues are placed at the event's NewStartingIndex in both Slides and
        // SlideContainers.
        e.NewItems?.Cast<SlideCue>().ForEach(m =>
        {
            if (m.SlideAction?.Slide is CustomSlide slide)
            {
                InsertSlide(slide, e.NewStartingIndex);
                SlideContainers.Insert(e.NewStartingIndex, new SlideCueContainer(m));
            }
        });
        OnPropertyChanged(nameof(Slides));
    }

    private void OnDuplicateCommand()
    {
        OnCopyCommand();
        OnPasteCommand();
    }

    private void OnAddCommand(TemplateSlide templateSlide)
    {
        var lastSelectedSlide = OrderedSelectedSlides.LastOrDefault();
        // Example: with the last selected slide at index 2, the new mask goes in at 3. With
        // nothing selected and 5 masks, it is appended at 5.
        var selectionIndex = lastSelectedSlide == null ? Slides.Count : Slides.IndexOf(lastSelectedSlide) + 1;
        
        Masks.UndoStack.BeginCommit(TaggedUndoActionExtensions.ToAction(UndoActionTypes.AddMask));
        
        // Selection changes are suppressed while the collection changes, so only the explicit
        // SelectSlide calls below decide the selection.
        StartIgnoringSelection();
        
        // The undo action reselects the slide that was last selected before the add. The redo
        // action does nothing.
        Masks.UndoStack.Commit(() =>
        {
            AllowSelectionForBlock(() => SelectSlide(lastSelectedSlide));
        }, () =>
        {
            //  don't select anything
        });

        // Insert raises CollectionChanged, which adds the new slide to Slides before it is
        // selected.
        var newSlide = Masks.Insert(selectionIndex, templateSlide).SlideAction?.Slide as CustomSlide;

        StopIgnoringSelection();
        
        SelectSlide(newSlide);

        // The redo action selects the new slide again after the insert has been replayed.
        Masks.UndoStack.Commit(() =>
        {
            //  don't select anything
        }, () =>
        {
            AllowSelectionForBlock(() => SelectSlide(newSlide));
        });

        // Closes the undo group, handing over StartIgnoringSelection and StopIgnoringSelection as
        // callbacks.
        Masks.UndoStack.EndCommit(StartIgnoringSelection, StopIgnoringSelection);
    }

    private void OnCopyCommand() => 
        ClipboardManagerHelper.CopyFromCollection(SelectedMasks);

    private void OnCutCommand()
    {
        OnCopyCommand();
        OnDeleteCommand();
    }

    /// <summary>
    /// The paste check gets each cue's elements, or an empty set when the cue's slide is not a
    /// CustomSlide.
    /// </summary>
    private bool CanPasteSlides() => 
        PasteStrategy.CanPasteSlides<SlideCue>(cue => cue.SlideAction?.Slide is CustomSlide slide 
                                                          ? slide.Elements
                                                          : []);

    private void OnPasteCommand()
    {
        // Pastes after the last selected slide, or appends when nothing is selected.
        var lastSelectedSlide = OrderedSelectedSlides.LastOrDefault();
        var pasteIndex = lastSelectedSlide == null ? Slides.Count : Slides.IndexOf(lastSelectedSlide) + 1;
        
        // The selection is copied to an array before anything changes, so undo can restore it.
        var originalSelectedSlides = SelectedSlides.ToArray();
        
        Masks.UndoStack.BeginCommit(TaggedUndoActionExtensions.ToAction(UndoActionTypes.PasteMasks));
        
        StartIgnoringSelection();
        
        Masks.UndoStack.Commit(() =>
        {
            AllowSelectionForBlock(() => SelectSlides(originalSelectedSlides));
        }, () =>
        {
            //  don't select anything
        });

        // The pasted cues are turned into their custom slides, and any without one are dropped
        // before selection.
        var pastedItems = PasteStrategy.PasteSlides<IMaskCollection, SlideCue>(Masks, pasteIndex).Select(c => c.SlideAction?.Slide as CustomSlide).NotNull().ToArray();

        StopIgnoringSelection();
        
        SelectSlides(pastedItems);

        Masks.UndoStack.Commit(() =>
        {
            //  don't select anything
        }, () =>
        {
            AllowSelectionForBlock(() => SelectSlides(pastedItems));
        });
        
        Masks.UndoStack.EndCommit(StartIgnoringSelection, StopIgnoringSelection);
    }

    protected override void OnDropSlidesCommand(DragDropCommandParameters<CustomSlide, PresentationBase> e)
    {
        // Dragged masks keep their relative order. The drop lands at the target's index, one
        // further when dropped after it, as in the other editors.
        var droppedSlides = e.Items?.OrderBy(Slides.IndexOf).ToArray() ?? [];
        // Example: a target at index 4 gives 5 when dropped after it and 4 when dropped before it.
        // With no target the result is 0 after and -1 before.
        var insertIndex = (e.TargetItem is null ? -1 : Slides.IndexOf(e.TargetItem)) + (e.DroppedBefore ? 0 : 1);
        var originalSelectedSlides = SelectedSlides.ToArray();
        // The cues that back the dropped slides are gathered in their current order in Masks.
        var masks = Masks.Where(m => m.SlideAction is not null && droppedSlides.Contains(m.SlideAction.Slide)).OrderBy(Masks.IndexOf).ToArray();

        Masks.UndoStack.BeginCommit(TaggedUndoActionExtensions.ToAction(UndoActionTypes.MoveMask));
        StartIgnoringSelection();
        // The undo action restores the selection from before the drop. The redo action is empty.
        Masks.UndoStack.Commit(() =>
        {
            AllowSelectionForBlock(() => SelectSlides(originalSelectedSlides));
        }, () => { });

        if (e.Copy)
        {
            // A copy-drop inserts clones, which are then the slides selected.
            masks = masks.CloneItems().ToArray();
            Masks.PasteInto(masks, insertIndex);
            droppedSlides = masks.Select(m => m.SlideAction?.Slide as CustomSlide).NotNull().ToArray();
        }
        else
        {
            // A plain drop moves the existing cues, so droppedSlides still names the right slides
            // to select.
            Masks.MoveTo(masks, insertIndex);
        }

        StopIgnoringSelection();
        SelectSlides(droppedSlides);
        Masks.UndoStack.Commit(() => { }, () =>
        {
            AllowSelectionForBlock(() => SelectSlides(droppedSlides));
        });
        Masks.UndoStack.EndCommit(StartIgnoringSelection, StopIgnoringSelection);
    }

    private void OnDeleteCommand()
    {
        // Picks the slide to select after deletion: the neighbour that GetSlideAtOffset gives for
        // the first selected slide, or else the first unselected slide.
        var previousSlide = GetSlideAtOffset(Slides, OrderedSelectedSlides.First(), false) ?? Slides.Except(SelectedSlides).FirstOrDefault();

        var originalSelectedSlides = SelectedSlides.ToArray();

        Masks.UndoStack.BeginCommit(TaggedUndoActionExtensions.ToAction(UndoActionTypes.RemoveMask));

        StartIgnoringSelection();

        Masks.UndoStack.Commit(() =>
        {
            AllowSelectionForBlock(() => SelectSlides(originalSelectedSlides));
        }, () =>
        {
            //  don't select anything
        });

        // RemoveRange raises CollectionChanged, which removes the deleted slides and their
        // containers.
        Masks.RemoveRange(SelectedMasks);
        
        StopIgnoringSelection();

        // If no candidate was found before removal, the first remaining mask is used.
        previousSlide ??= Masks.FirstOrDefault()?.SlideAction?.Slide as CustomSlide;
        
        SelectSlide(previousSlide);

        Masks.UndoStack.Commit(() =>
        {
            //  don't select anything
        }, () =>
        {
            // The redo action selects the same fallback slide once the deletion is replayed.
            AllowSelectionForBlock(() => SelectSlide(previousSlide));
        });

        Masks.UndoStack.EndCommit(StartIgnoringSelection, StopIgnoringSelection);
    }

    /// <summary>
    /// Indexes into SlideContainers rather than Slides. It returns null when the index is out of
    /// range.
    /// </summary>
    protected override ProPresenter.DO.Slide.Custom.CustomSlide? GetSlide(int slideIndex) => 
        SlideContainers?.ElementAtOrDefault(slideIndex)?.Slide;
}
