/*
 * Backs the editing of clear groups. It wraps a ClearGroupCollection in a paired list with one
 * item view model per group, and tracks two things: a multi-item selection and a single active
 * group. Most of the bindable properties read from the active group's ClearGroup and fall back to
 * defaults when no group is active; their setters write through to it. Changing ActiveGroup moves
 * a PropertyChanged subscription from the old item to the new one and re-raises those properties.
 * Commands add, delete, duplicate, cut, copy and paste groups or change icons and visibility, then
 * reset the selection where needed and publish events.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.ClearGroups;
using ProPresenter.UI;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels;

public class ClearGroupCollectionVM : LinkedNotifyPropertyChangedBase, IClearGroupCollectionVM
{
    /// <summary>
    /// Mirrors ClearGroupCollection with one ClearGroupItemVM per ClearGroup, and every item shares
    /// the single NameValidationRule instance.
    /// </summary>
    private readonly DragDropPairedCollection<ClearGroup, IClearGroupItemVM> _clearGroups;
    private IClearGroupItemVM _activeGroup;
    private bool _renameNextItem;
    private bool _isPopupOpen;

    public ClearGroupCollectionVM(ClearGroupCollection clearGroups = null,
        IStringValueValidator groupNameValidator = null)
    {
        // This must be assigned first, because the default validator and the paired collection
        // below both read ClearGroupCollection.
        ClearGroupCollection = clearGroups ?? DataVault.ClearGroups;
        NameValidationRule = new StringValueValidationRule(groupNameValidator ??
                                                           new GroupNameValidator(ClearGroupCollection));

        // Create the value translator
        _clearGroups = new DragDropPairedCollection<ClearGroup, IClearGroupItemVM>(ClearGroupCollection,
            c => new ClearGroupItemVM(c, (StringValueValidationRule)NameValidationRule));
        // An empty collection passes null here, which ResetSelection turns into an empty
        // selection, so ActiveGroup starts as null and every getter falls back to its default.
        ResetSelection(_clearGroups.FirstOrDefault());

        // Changes to the active group's ClearTargets re-raise every group-backed property. The
        // remaining links route tint, icon and next-slide changes to the properties shown here.
        LinkAction(nameof(ClearGroup.ClearTargets), NotifyPropertyChanges);
        LinkProperties([nameof(ClearGroup.IsIconTinted), nameof(ClearGroup.IconTint)], nameof(IconFill));
        LinkProperties(nameof(Icon), nameof(Icon));
        LinkProperties(nameof(ClearGroup.ClearNextSlide), nameof(ClearPresentationNextSlide));
    }

    public ClearGroupCollection ClearGroupCollection { get; }

    public INotifyEnumerableChanged<IClearGroupItemVM> ClearGroups => _clearGroups;

    public IClearGroupItemVM ActiveGroup
    {
        get => _activeGroup;
        // The callback receives the old and new values. Detaching the old item stops a group that
        // is no longer active from still triggering notifications here. The full refresh is needed
        // because nearly every getter reads through Group.
        set => SetValue(nameof(ActiveGroup), ref _activeGroup, value, (o, n) =>
        {
            if (o != null)
                o.Item.PropertyChanged -= RaiseLinkedValues;

            if (n != null)
                n.Item.PropertyChanged += RaiseLinkedValues;

            NotifyPropertyChanges();
        });
    }

    /// <summary>
    /// This is null while nothing is active. Every property below uses null propagation, so reads
    /// return defaults and writes to the group are skipped.
    /// </summary>
    private ClearGroup Group => ActiveGroup?.Item;

    public BitmapSource Icon => Group?.Icon;

    public string GroupName
    {
        get => Group?.Name ?? string.Empty;
        set
        {
            if (Group != null) Group.Name = value;
            // The change is raised even when Group is null, so a bound editor rereads the empty
            // default instead of keeping the typed text.
            OnPropertyChanged(nameof(GroupName));
        }
    }

    public bool IsIconTinted
    {
        get => Group?.IsIconTinted ?? false;
        set
        {
            if (Group != null) Group.IsIconTinted = value;
            OnPropertyChanged(nameof(IsIconTinted));
        }
    }

    /// <summary>
    /// IconFill is read-only. It is refreshed through the link on IsIconTinted and IconTint
    /// registered in the constructor.
    /// </summary>
    public System.Windows.Media.Color IconFill => Group?.IconFill ?? Colors.White;

    public System.Windows.Media.Color IconTint
    {
        get => Group?.IconTint ?? Colors.White;
        set
        {
            if (Group != null) Group.IconTint = value;
            OnPropertyChanged(nameof(IconTint));
        }
    }

    public bool ClearAudio
    {
        // Each Clear* property reports whether its ClearType is in the active group's
        // ClearTargets, and false when no group is active.
        get => Group?.ClearTargets.Contains(ClearType.Audio) ?? false;
        set
        {
            // The setter calls ToggleClearTarget instead of assigning a value. This guard stops a
            // repeated write of the current value from reaching the toggle: with Audio already in
            // ClearTargets, setting true returns here and only false calls the toggle. The same
            // guard pattern holds for every Clear* and Stop* toggle below.
            if (value == ClearAudio) return;
            Group?.ToggleClearTarget(ClearType.Audio);
            OnPropertyChanged(nameof(ClearAudio));
        }
    }

    public bool ClearAudioEffects
    {
        get => Group?.ClearTargets.Contains(ClearType.AudioEffects) ?? false;
        set
        {
            if (value == ClearAudioEffects) return;
            Group?.ToggleClearTarget(ClearType.AudioEffects);
            OnPropertyChanged(nameof(ClearAudioEffects));
        }
    }

    public bool ClearMessages
    {
        get => Group?.ClearTargets.Contains(ClearType.Messages) ?? false;
        set
        {
            if (value == ClearMessages) return;
            Group?.ToggleClearTarget(ClearType.Messages);
            OnPropertyChanged(nameof(ClearMessages));
        }
    }

    public bool ClearProps
    {
        get => Group?.ClearTargets.Contains(ClearType.Props) ?? false;
        set
        {
            if (value == ClearProps) return;
            Group?.ToggleClearTarget(ClearType.Props);
            OnPropertyChanged(nameof(ClearProps));
        }
    }

    public bool ClearAnnouncements
    {
        get => Group?.ClearTargets.Contains(ClearType.Announcement) ?? false;
        set
        {
            if (value == ClearAnnouncements) return;
            Group?.ToggleClearTarget(ClearType.Announcement);
            OnPropertyChanged(nameof(ClearAnnouncements));
        }
    }

    /// <summary>
    /// This property maps to ClearType.Slide, and the next two map to Background and LiveVideo, so
    /// the property names differ from the enum names.
    /// </summary>
    public bool ClearPresentation
    {
        get => Group?.ClearTargets.Contains(ClearType.Slide) ?? false;
        set
        {
            if (value == ClearPresentation) return;
            Group?.ToggleClearTarget(ClearType.Slide);
            OnPropertyChanged(nameof(ClearPresentation));
        }
    }

    public bool ClearPresentationMedia
    {
        get => Group?.ClearTargets.Contains(ClearType.Background) ?? false;
        set
        {
            if (value == ClearPresentationMedia) return;
            Group?.ToggleClearTarget(ClearType.Background);
            OnPropertyChanged(nameof(ClearPresentationMedia));
        }
    }

    public bool ClearVideoInput
    {
        get => Group?.ClearTargets.Contains(ClearType.LiveVideo) ?? false;
        set
        {
            if (value == ClearVideoInput) return;
            Group?.ToggleClearTarget(ClearType.LiveVideo);
            OnPropertyChanged(nameof(ClearVideoInput));
        }
    }

    /// <summary>
    /// Timeline stops are kept in TimelineTargets, keyed by OutputDestination, separately from
    /// ClearTargets.
    /// </summary>
    public bool StopAnnouncementsTimeline
    {
        get => Group?.TimelineTargets.Contains(OutputDestination.Announcement) ?? false;
        set
        {
            if (value == StopAnnouncementsTimeline) return;
            Group?.ToggleTimelineTarget(OutputDestination.Announcement);
            OnPropertyChanged(nameof(StopAnnouncementsTimeline));
        }
    }

    public bool ClearPresentationNextSlide
    {
        get => Group?.ClearNextSlide ?? false;
        set
        {
            if (value == ClearPresentationNextSlide) return;
            // This one is a plain assignment rather than a toggle, so the guard above only avoids
            // a redundant notification.
            if (Group != null) Group.ClearNextSlide = value;
            OnPropertyChanged(nameof(ClearPresentationNextSlide));
        }
    }

    public bool StopPresentationTimeline
    {
        get => Group?.TimelineTargets.Contains(OutputDestination.Presentation) ?? false;
        set
        {
            if (value == StopPresentationTimeline) return;
            Group?.ToggleTimelineTarget(OutputDestination.Presentation);
            OnPropertyChanged(nameof(StopPresentationTimeline));
        }
    }

    public bool RenameNextItem
    {
        get => _renameNextItem;
        set => SetValue(nameof(RenameNextItem), ref _renameNextItem, value);
    }

    /// <summary>
    /// This collection holds the groups that most commands act on, and it is separate from
    /// ActiveGroup. ResetSelection keeps the two in step after add and delete.
    /// </summary>
    public System.Collections.ObjectModel.ObservableCollection<IClearGroupItemVM> SelectedGroups { get; } = [];

    public bool IsPopupOpen
    {
        get => _isPopupOpen;
        set => SetValue(nameof(IsPopupOpen), ref _isPopupOpen, value);
    }

    public ValidationRule NameValidationRule { get; }
    /// <summary>
    /// A new command object is created on each read. The CanExecute lambdas look at SelectedGroups
    /// or ActiveGroup when they are queried.
    /// </summary>
    public ICommand AddClearGroupCommand => new RelayCommand(OnAddClearGroupCommand);

    public ICommand DeleteClearGroupCommand =>
        new RelayCommand(OnDeleteClearGroupCommand, () => SelectedGroups.Any());

    public ICommand<bool> ToggleVisibilityCommand => new RelayCommand<bool>(OnToggleVisibilityCommand,
        _ => SelectedGroups.Any());

    public ICommand DuplicateClearGroupCommand =>
        new RelayCommand(OnDuplicateClearGroupCommand, () => SelectedGroups.Any());

    /// <summary>
    /// This raises StackChanged with the collection's UndoStack so a listener can direct undo and
    /// redo at these clear groups.
    /// </summary>
    public ICommand GotFocusCommand => new RelayCommand(() => { StackChanged?.Invoke(ClearGroupCollection.UndoStack); });

    public ICommand<ImageType> SelectIconCommand => new RelayCommand<ImageType>(OnSelectIconCommand,
        _ => ActiveGroup != null);

    public ICommand CutCommand => new RelayCommand(OnCutCommand, () => SelectedGroups.Any());
    public ICommand CopyCommand => new RelayCommand(OnCopyCommand, () => SelectedGroups.Any());
    /// <summary>
    /// Paste depends only on the clipboard. With nothing selected, OnPasteCommand inserts at index
    /// 0.
    /// </summary>
    public ICommand PasteCommand => new RelayCommand(OnPasteCommand, () => ClipboardManagerHelper.CanPasteIntoCollection<ClearGroup>());

    public event Action<UndoStack> StackChanged;

    /// <summary>
    /// These are the properties that depend on Group. RenameNextItem and IsPopupOpen are left out
    /// because they are independent of the active group.
    /// </summary>
    private void NotifyPropertyChanges()
    {
        OnPropertyChanged(nameof(GroupName));
        OnPropertyChanged(nameof(IsIconTinted));
        OnPropertyChanged(nameof(IconTint));
        OnPropertyChanged(nameof(IconFill));
        OnPropertyChanged(nameof(Icon));
        OnPropertyChanged(nameof(ClearAudio));
        OnPropertyChanged(nameof(ClearAudioEffects));
        OnPropertyChanged(nameof(ClearMessages));
        OnPropertyChanged(nameof(ClearProps));
        OnPropertyChanged(nameof(ClearAnnouncements));
        OnPropertyChanged(nameof(ClearPresentation));
        OnPropertyChanged(nameof(ClearPresentationMedia));
        OnPropertyChanged(nameof(ClearVideoInput));
        OnPropertyChanged(nameof(StopAnnouncementsTimeline));
        OnPropertyChanged(nameof(StopPresentationTimeline));
        OnPropertyChanged(nameof(ClearPresentationNextSlide));
    }

    private void OnAddClearGroupCommand()
    {
        // Next time the name gets updated, highlight it so the user knows they need to rename the item
        RenameNextItem = true;

        ClearGroupCollection.AddClearGroup();
        // After adding, the selection becomes just the last item of ClearGroups, or is cleared if
        // the list is empty.
        ResetSelection(ClearGroups.LastOrDefault());

        ClearGroupCreateEvent.Publish();
    }

    private void OnDeleteClearGroupCommand()
    {
        // Get the next item or a previous item if this is the last one to make sure there is always a single selection
        var nextItem = ClearGroups.GetPrevious(ActiveGroup);

        // The selected models are copied into an array first, and the collection removes them in
        // one call.
        ClearGroupCollection.RemoveClearGroups(SelectedGroups.Select(c => c.Item).ToArray());

        // If no surviving neighbour was found, selection falls back to the first group. If the
        // collection is now empty, ResetSelection clears the selection and ActiveGroup.
        ResetSelection(nextItem != null && ClearGroups.Contains(nextItem)
            ? nextItem
            : ClearGroups.FirstOrDefault());

        ClearGroupDeleteEvent.Publish();
    }

    private void OnSelectIconCommand(ImageType imageType)
    {
        // The popup closes for every choice, including when no group is active.
        IsPopupOpen = false;

        // Import a custom file
        if (imageType == ImageType.Custom)
        {
            ImportCustomIcon();
            ClearGroupGroupChangeIconEvent.Publish(ChangeIconType.Custom, IsIconTinted);
            return;
        }

        if (Group == null)
            return;

        // The custom bitmap is dropped before switching to a built-in image type.
        Group.Icon = null;
        Group.ImageType = imageType;
        ClearGroupGroupChangeIconEvent.Publish(ChangeIconType.Legacy, IsIconTinted);
    }

    private void ImportCustomIcon()
    {
        var dlg = new Microsoft.Win32.OpenFileDialog
        {
            Filter = FileFilters.ImageOnlyFilter,
            Multiselect = false
        };

        // Display OpenFileDialog by calling ShowDialog method
        if (dlg.ShowDialog().GetValueOrDefault())
            try
            {
                // Group is read after the modal dialog closes, so the icon goes to whichever group
                // is active at that moment.
                if (Group != null)
                {
                    const int maxWidth = 64;
                    const int maxHeight = 64;

                    using var fstream = new System.IO.FileStream(dlg.FileName, System.IO.FileMode.Open);
                    using var image = System.Drawing.Image.FromStream(fstream);
                    using var resized = new System.Drawing.Bitmap(image, new System.Drawing.Size(maxWidth, maxHeight));
                    using var memory = new System.IO.MemoryStream();
                    resized.Save(memory, new System.Drawing.Imaging.ImageFormat(image.RawFormat.Guid));
                    Group.ImageType = ImageType.Custom;
                    Group.Icon = memory.ToArray().ToBitmapSource();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
    }

    private void OnToggleVisibilityCommand(bool value)
    {
        // Every selected group gets the same IsHiddenInPreview value, whatever each group's
        // earlier state.
        SelectedGroups.ForEach(c => c.Item.IsHiddenInPreview = value);
        ClearGroupGroupChangeVisibilityEvent.Publish(value ? ChangeVisibilityType.Shown : ChangeVisibilityType.Hidden);
    }

    private void OnDuplicateClearGroupCommand()
    {
        // Each selected group's list index is keyed to its view model, and the clones are inserted
        // one past the highest index. Example: selections at 1 and 4 put the clones at 5 onward.
        // The clones follow the order of SelectedGroups, not the list order.
        var indexOfClearGroups = SelectedGroups.ToDictionary(v => ClearGroupCollection.IndexOf(v.Item),
            v => v);
        var lastOrderedKeyValuePair = indexOfClearGroups.OrderBy(kvp => kvp.Key).LastOrDefault();
        var clonedGroups = SelectedGroups.Select(v => v.Item.Clone()).ToArray();
        ClearGroupCollection.InsertClearGroups(clonedGroups, lastOrderedKeyValuePair.Key + 1);
    }

    private void OnPasteCommand()
    {
        // Calculate where we should reference all the clones from (right after the last selected group)
        var selectedItems = SelectedGroups.Select(i => i.Item).ToArray();
        // Example: selections at indices 2 and 5 give an offset of 6. An empty selection pastes at
        // the top.
        var offset = selectedItems.Any()
            ? selectedItems.Max(c => ClearGroupCollection.IndexOf(c)) + 1
            : 0;

        var pastedGroups = ClipboardManagerHelper.PasteIntoCollection<ClearGroupCollection, ClearGroup>(
            ClearGroupCollection, offset);

        // The selection is replaced by exactly the view models whose items were returned by the
        // paste. ActiveGroup is not changed here.
        SelectedGroups.Clear();
        SelectedGroups.AddRange(ClearGroups.Where(m => pastedGroups.Contains(m.Item)), true);
    }

    private void OnCopyCommand()
    {
        // Order the items so they copy the selected items in the order they're listed in the UI
        var orderedItems = SelectedGroups.Select(i => i.Item)
            .ToArray()
            .OrderBy(s => ClearGroupCollection.IndexOf(s));

        // With nothing selected, nothing is written, so the clipboard keeps its previous contents.
        if (!orderedItems.Any())
            return;

        ClipboardManagerHelper.CopyFromCollection(orderedItems);
    }

    private void OnCutCommand()
    {
        // Copy must run first, because delete removes the selected groups and replaces the
        // selection with a single neighbour.
        OnCopyCommand();
        OnDeleteClearGroupCommand();
    }

    /// <summary>
    /// Clearing before adding leaves at most one selected item, and ActiveGroup is set last so its
    /// property refresh sees the new selection.
    /// </summary>
    private void ResetSelection(IClearGroupItemVM item)
    {
        // A null item clears the selection and ActiveGroup.
        SelectedGroups.Clear();
        if (item != null)
            SelectedGroups.Add(item);
        ActiveGroup = item;
    }
}
