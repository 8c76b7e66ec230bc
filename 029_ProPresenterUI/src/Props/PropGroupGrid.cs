/*
 * Shows prop cues as uniform thumbnails that can be dragged, and accepts drops of prop cues,
 * importable visual media files, web images, media-bin thumbnails and media cues. The constructor
 * registers each drop type with its accept test. Files, web images and both kinds of media cue all
 * go through DropData. DropData packs the payload with the panel's current drop position into a
 * PropsDropParameter and passes it to DropActionCommand. Renaming takes two steps: RenameNextItem
 * is set, then a later FocusAndRenameItem call starts a rename on that item's thumbnail and clears
 * the flag.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common;
using Pro.Common.Components;
using Pro.Common.FileSystem;
using Pro.Common.Mathematics;
using Pro.UI;
using Pro.UI.Commands;
using Pro.UI.Components;
using Pro.UI.DependencyInjection;
using Pro.UI.DragDropHelper;
using Pro.UI.Utility;
using ProPresenter.DO.Cues;
using ProPresenter.UI.Thumbnails;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.Props;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Clock = Pro.Common.Time.Clock;
using TimeSlice = Pro.Common.Time.TimeSlice;

namespace ProPresenter.UI.Props;

public class PropGroupGrid : UniformDragDropViewPanel<IPropCueVM, PropGridItemTemplate>
{
    public static readonly DependencyProperty MinItemWidthProperty = DependencyProperty.Register(nameof(MinItemWidth), typeof(double), typeof(PropGroupGrid));

    /// <summary>
    /// The base panel reads and reorders items through SourceCollection, so it is pointed at the
    /// bindable DragDropItemsSource.
    /// </summary>
    protected override IDragDropCollection<IPropCueVM> SourceCollection => DragDropItemsSource;

    public IDragDropCollection<IPropCueVM> DragDropItemsSource
    {
        get => (IDragDropCollection<IPropCueVM>) GetValue(DragDropItemsSourceProperty);
        set => SetValue(DragDropItemsSourceProperty, value);
    }

    public static readonly DependencyProperty DragDropItemsSourceProperty = DependencyProperty.Register(nameof(DragDropItemsSource), typeof(IDragDropCollection<IPropCueVM>), typeof(PropGroupGrid));

    public double MinItemWidth
    {
        get => (double)GetValue(MinItemWidthProperty);
        set => SetValue(MinItemWidthProperty, value);
    }

    public ICommand<PropsDropParameter>? DropActionCommand
    {
        get => (ICommand<PropsDropParameter>?)GetValue(DropActionCommandProperty);
        set => SetValue(DropActionCommandProperty, value);
    }

    public static readonly DependencyProperty DropActionCommandProperty = DependencyProperty.Register(nameof(DropActionCommand), typeof(ICommand<PropsDropParameter>), typeof(UniformDragDropViewPanel<IPropCueVM, PropGridItemTemplate>));

    public bool RenameNextItem
    {
        get => (bool) GetValue(RenameNextItemProperty);
        set => SetValue(RenameNextItemProperty, value);
    }

    public static readonly DependencyProperty RenameNextItemProperty = DependencyProperty.Register(nameof(RenameNextItem), typeof(bool), typeof(UniformDragDropViewPanel<IPropCueVM, PropGridItemTemplate>));

    /// <summary>
    /// Resolved once when the panel is built and used only by CanDropFile to vet dropped files.
    /// </summary>
    private readonly IFileFilterProvider _fileFilterProvider = UIServiceProvider.GetService<IFileFilterProvider>();

    public PropGroupGrid()
    {
        AllowDrag = true;
        AllowDrop = true;

        // Prop cues are always accepted, and no handlers are supplied here.
        AddDropType<IPropCueVM>(null, (_, _) => true, null);
        AddFileDrop(OnFileDrop, CanDropFile);

        // Media-bin thumbnails are unwrapped to their MediaCue, so DropActionCommand receives the
        // same item type as for a direct MediaCue drop.
        AddCustomDrop<IMediaCueThumbnailVM>(OnDropMediaBinCue, null, null, (_, _) => true);
        AddCustomDrop<MediaCue>(OnDropMediaCue, null, null, (_, _) => true);
        // Web drops are accepted only when every file path is an image file.
        AddWebDropType(OnFileDrop, (files, _) => files.All(i => i.FullName.IsImageFile()));
    }

    private bool CanDropFile(FileInfo[] files, DragEventArgs e)
    {
        // Every file must be importable, so a single unsupported file rejects the whole drop; an
        // empty array passes, because All is true on no elements.
        return files.All(f => _fileFilterProvider.IsImportableVisualMediaFile(f.FullName));
    }

    private void OnFileDrop(FileInfo[] files, DragEventArgs e)
    {
        DropData(files);
    }

    private void OnDropMediaBinCue(DraggedItems<IMediaCueThumbnailVM> items, DragEventArgs e)
    {
        DropData(items.Items.Select(v => v.MediaCue));
    }

    private void OnDropMediaCue(DraggedItems<MediaCue> items, DragEventArgs e)
    {
        DropData(items.Items);
    }

    private void DropData(System.Collections.IEnumerable dropData)
    {
        // DropIndex, TargetThumbnail, DroppedBefore and DroppedOutside are read at the moment of
        // the drop. If no command is bound, the drop does nothing beyond the redraw.
        DropActionCommand?.Invoke(new PropsDropParameter(dropData, DropIndex, TargetThumbnail, DroppedBefore, DroppedOutside));
        InvalidateVisual();
    }

    protected override void OnContextMenuOpening(ContextMenuEventArgs e)
    {
        // Only a right-click on empty panel space, where the source is the panel rather than a
        // thumbnail, clears the selection, so the menu does not act on previously selected cues.
        if (e.Source is PropGroupGrid)
        {
            SetCurrentValue(SelectedItemProperty, null);
            SelectedItems?.Clear();
        }

        base.OnContextMenuOpening(e);
    }

    protected override void OnSetupThumbnailControl(PropGridItemTemplate thumbnailControl, IPropCueVM item)
    {
        thumbnailControl.ContextMenu = ThumbnailContextMenu;
        // Keyboard modifiers are sampled when the menu opens, not when the thumbnail was set up.
        thumbnailControl.ContextMenuOpening += (s, e) => OnThumbnailMenuOpening(thumbnailControl, System.Windows.Input.Keyboard.Modifiers);
        thumbnailControl.ClickedDelegate = OnThumbnailClicked;
    }

    protected override Visual CreateDragVisual(IEnumerable<IPropCueVM> draggedItems, PropGridItemTemplate draggedThumbnail)
    {
        // The drag image carries the number of dragged cues and is sized to the thumbnail's
        // rendered MainBorder.
        return draggedThumbnail.ToDragVisual(draggedItems.Count(), new Vector2<double>(draggedThumbnail.MainBorder.ActualWidth, draggedThumbnail.MainBorder.ActualHeight));
    }

    public void FocusAndRenameItem(IPropCueVM itemVM)
    {
        // Nothing is renamed unless RenameNextItem was set beforehand, for example right after a
        // new cue is added.
        if (RenameNextItem)
        {
            var thumbnail = FindThumbnail(itemVM)?.Control;
            if (thumbnail != null)
            {
                // The panel is focused before the thumbnail so that the routed Rename command
                // reaches the thumbnail.
                Focus();
                thumbnail.Focus();
                CommonApplicationCommands.Rename.Invoke();
            }
        }

        // The flag is cleared on every call, even when no thumbnail was found, so each request is
        // used up by one call.
        SetCurrentValue(RenameNextItemProperty, false);
    }
}
