/*
 * Lays out macro thumbnails in a uniform grid and turns many kinds of dragged data into one
 * MacroDropParameter for DropActionCommand. The dragged data can be macros, media cues, playlists,
 * files, web images, clear and action types, messages, timers, stage screens and props. The
 * constructor registers each drop type with a handler, and every handler ends in OnDropData, which
 * also records in _showDialog whether a dialog may follow. The next thumbnail set up or loaded
 * reads that flag, passes itself to UpdateDialogPlacementCommand when it is set, and clears it.
 * Row capacity is recomputed from the actual width on each render size change.
 */
using Pro.Common.Components;
using Pro.Common.FileSystem;
using Pro.Common.Mathematics;
using Pro.DO.Triggering;
using Pro.UI;
using Pro.UI.Commands;
using Pro.UI.Components;
using Pro.UI.DependencyInjection;
using Pro.UI.DragDropHelper;
using Pro.UI.Utility;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Messages;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Props;
using ProPresenter.UI.Thumbnails;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Macros;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.Props;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace ProPresenter.UI.Macros;

public class MacroGridPanel : UniformDragDropViewPanel<IMacroItemVM, MacroGridItemTemplate>
{
    /// <summary>
    /// Written by every drop and cleared by the next thumbnail that is set up while loaded or that
    /// finishes loading, so at most one thumbnail gets the dialog placement per drop.
    /// </summary>
    private bool _showDialog;

    protected override IDragDropCollection<IMacroItemVM> SourceCollection => DragDropItemsSource;

    public static readonly DependencyProperty MinItemWidthProperty = DependencyProperty.Register(nameof(MinItemWidth), typeof(double), typeof(MacroGridPanel));

    public static readonly DependencyProperty DragDropItemsSourceProperty = DependencyProperty.Register(nameof(DragDropItemsSource), typeof(IDragDropCollection<IMacroItemVM>), typeof(UniformDragDropViewPanel<IMacroItemVM, MacroGridItemTemplate>));

    public IDragDropCollection<IMacroItemVM> DragDropItemsSource
    {
        get => (IDragDropCollection<IMacroItemVM>)GetValue(DragDropItemsSourceProperty);
        set => SetValue(DragDropItemsSourceProperty, value);
    }

    public static readonly DependencyProperty DropActionCommandProperty = DependencyProperty.Register(nameof(DropActionCommand), typeof(ICommand<MacroDropParameter>), typeof(UniformDragDropViewPanel<IMacroItemVM, MacroGridItemTemplate>));

    public ICommand<MacroDropParameter> DropActionCommand
    {
        get => (ICommand<MacroDropParameter>)GetValue(DropActionCommandProperty);
        set => SetValue(DropActionCommandProperty, value);
    }

    public static readonly DependencyProperty UpdateDialogPlacementCommandProperty = DependencyProperty.Register(nameof(UpdateDialogPlacementCommand), typeof(ICommand<FrameworkElement>), typeof(UniformDragDropViewPanel<IMacroItemVM, MacroGridItemTemplate>));

    public ICommand<FrameworkElement> UpdateDialogPlacementCommand
    {
        get => (ICommand<FrameworkElement>)GetValue(UpdateDialogPlacementCommandProperty);
        set => SetValue(UpdateDialogPlacementCommandProperty, value);
    }

    public double MinItemWidth
    {
        get => (double)GetValue(MinItemWidthProperty);
        set => SetValue(MinItemWidthProperty, value);
    }

    public static readonly DependencyProperty RenameNextItemProperty = DependencyProperty.Register(
        nameof(RenameNextItem),
        typeof(bool),
        typeof(UniformDragDropViewPanel<IMacroItemVM, MacroGridItemTemplate>));

    public bool RenameNextItem
    {
        get => (bool)GetValue(RenameNextItemProperty);
        set => SetValue(RenameNextItemProperty, value);
    }

    private readonly IFileFilterProvider _fileFilterProvider = UIServiceProvider.GetService<IFileFilterProvider>();

    public MacroGridPanel()
    {
        AllowDrag = true;
        AllowDrop = true;

        // Macros dragged from this panel: no predicate, and canDrop always accepts them.
        AddDropType(predicate: null,
            canDrop: (_, _) => true,
            drop: OnDropMacroInside);

        AddCustomDrop<IMediaCueThumbnailVM>(OnDropMediaBinCue,
            customHittestCheck: true,
            predicate: (s, e) => true);

        AddCustomDrop<MediaCue>(OnDropMediaCue,
            customHittestCheck: true,
            predicate: (s, e) => true);

        AddCustomDrop<IPlaylist<MediaCue>>(OnDropPlaylist,
            customHittestCheck: true);

        // Clear types, action types, messages, timers and stage screens go through
        // OnDropDataShowDialog, so the item they create may open a placement dialog.
        AddCustomDrop<ClearType>(OnDropDataShowDialog,
            canDrop: (s, e) => true,
            predicate: (s, e) => true);

        AddCustomDrop<Pro.DO.Triggering.ActionType>(OnDropDataShowDialog,
            canDrop: (s, e) => true,
            predicate: (s, e) => true);

        AddCustomDrop<MediaType>(OnDropMediaType,
            canDrop: (s, e) => true,
            predicate: (s, e) => true);

        // Files are accepted only if the filter provider calls each one importable media, and web
        // drops only if every file name is an image file.
        AddFileDrop(OnFileDrop, CanDropFile);

        AddWebDropType(OnFileDrop, (f, e) => f.All(i => i.FullName.IsImageFile()));

        AddCustomDrop<Message>(OnDropDataShowDialog,
            canDrop: (s, e) => true,
            predicate: (s, e) => true);

        AddCustomDrop<ITimerVM>(OnDropDataShowDialog,
            canDrop: (s, e) => true,
            predicate: (s, e) => true);

        // Screen arrangements are accepted only when each one targets the stage.
        AddCustomDrop<ScreenArrangementBase>(OnDropDataShowDialog,
            CanDropStageScreen,
            predicate: (s, e) => true);

        this.AddCustomDrop<IClearGroupItemVM>(this.OnDropData,
            canDrop: (s, e) => true,
            predicate: (s, e) => true,
            customHittestCheck: true);

        this.AddCustomDrop<IPropCue>(this.OnDropData,
            canDrop: (s, e) => true,
            predicate: (s, e) => true,
            customHittestCheck: true);

        this.AddCustomDrop<IPropCueVM>(this.OnDropData,
            canDrop: (s, e) => true,
            predicate: (s, e) => true,
            customHittestCheck: true);

        // Marking every bring-into-view request handled stops it from bubbling to an enclosing
        // ScrollViewer, so the grid is not scrolled automatically.
        RequestBringIntoView += MacroGridPanel_RequestBringIntoView;
    }

    private void OnDropMacroInside(DraggedItems<IMacroItemVM> items, DragEventArgs e)
    {
        // A move that lands inside the panel sends the actions of the dragged macros rather than
        // the macros themselves. For example, moving two macros with 3 and 2 actions sends 5
        // actions. A copy, or a drop outside, sends the macro items.
        IEnumerable dropData = e.Effects == DragDropEffects.Move && DroppedInside
            ? items.Items.SelectMany(m => m.Macro.Actions)
            : items.Items;

        OnDropData(dropData);
    }

    private void OnDropMediaBinCue(DraggedItems<IMediaCueThumbnailVM> items, DragEventArgs e) => OnDropData(items.Items.Select(v => v.MediaCue));

    private void OnDropMediaCue(DraggedItems<MediaCue> items, DragEventArgs e) => OnDropData(items.Items);

    /// <summary>
    /// Playlist trees are flattened into one array of their items, and a dialog is allowed.
    /// </summary>
    private void OnDropPlaylist(DraggedTreeItemsCollection<IPlaylist<MediaCue>> items, DragEventArgs e) => OnDropData(items.DraggedTrees.SelectMany(d => d.Items).ToArray(), true);

    private void OnDropMediaType(DraggedItems<MediaType> items, DragEventArgs e)
    {
        // A dialog is allowed only when every dragged media type is Web.
        OnDropData(items.Items, Array.TrueForAll(items.Items, m => m == MediaType.Web));
    }

    private bool CanDropStageScreen(DraggedItems<ScreenArrangementBase> items, DragEventArgs e)
    {
        return Array.TrueForAll(items.Items, s => s.ScreenTargetType == ScreenTargetType.Stage);
    }

    private void OnDropDataShowDialog<T>(DraggedItems<T> items, DragEventArgs e)
    {
        OnDropData(items.Items, canShowDialog: true);
    }

    private void OnDropData<T>(DraggedItems<T> items, DragEventArgs e)
    {
        OnDropData(items.Items);
    }

    private void OnDropData(IEnumerable dropData, bool canShowDialog = false)
    {
        // The flag is stored before the command runs, so a thumbnail set up during or after the
        // command sees it. If the command is null, nothing is dropped but the flag stays set.
        _showDialog = canShowDialog;
        DropActionCommand?.Invoke(new MacroDropParameter(dropData, TargetThumbnail, DroppedBefore, DroppedOutside));
    }

    private bool CanDropFile(FileInfo[] files, DragEventArgs e) => Array.TrueForAll(files, f => _fileFilterProvider.IsImportableMediaFile(f.FullName));

    private void OnFileDrop(FileInfo[] files, DragEventArgs e)
    {
        OnDropData(files);
    }

    protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
    {
        // Capacity is recomputed from the current ActualWidth before the base handler runs.
        SetRowCapacity();

        base.OnRenderSizeChanged(sizeInfo);
    }

    protected override void OnSetupThumbnailControl(MacroGridItemTemplate thumbnailControl, IMacroItemVM item)
    {
        // Every thumbnail shares the panel's ThumbnailContextMenu, and the keyboard modifiers are
        // read at the moment the menu opens.
        thumbnailControl.ContextMenu = ThumbnailContextMenu;

        thumbnailControl.ContextMenuOpening += (s, e) =>
        {
            OnThumbnailMenuOpening(thumbnailControl, Keyboard.Modifiers);
        };

        // A control that is already loaded handles the dialog flag here. One that isn't yet loaded
        // defers it to ThumbnailControl_Loaded.
        if (thumbnailControl.IsLoaded)
        {
            if (_showDialog)
            {
                UpdateDialogPlacementCommand?.Invoke(thumbnailControl);
            }

            _showDialog = false;
        }

        thumbnailControl.Loaded += ThumbnailControl_Loaded;
        thumbnailControl.ClickedDelegate = OnThumbnailClicked;
    }

    private void ThumbnailControl_Loaded(object sender, RoutedEventArgs e)
    {
        if (sender is MacroGridItemTemplate thumbnailControl)
        {
            if (_showDialog)
            {
                UpdateDialogPlacementCommand?.Invoke(thumbnailControl);
            }

            _showDialog = false;

            // Detaching after the first Loaded means each control handles the flag at most once
            // through this path.
            thumbnailControl.Loaded -= ThumbnailControl_Loaded;
        }
    }

    public void FocusAndRenameItem(IMacroItemVM? macroItemVM)
    {
        // Renaming happens only when RenameNextItem is set and a thumbnail exists for the item.
        // The panel gets focus first, then the thumbnail, so that the Rename command acts on it.
        if (RenameNextItem)
        {
            if (FindThumbnail(macroItemVM)?.Control is { } control)
            {
                this.Focus();
                control.Focus();
                CommonApplicationCommands.Rename.Invoke();
            }
        }

        // The flag is cleared in every case, so one request affects at most one call.
        SetCurrentValue(RenameNextItemProperty, false);
    }

    protected override void OnContextMenuOpening(ContextMenuEventArgs e)
    {
        // A right-click on empty panel space, not on a thumbnail, clears the selection so the menu
        // acts on no item.
        if (e.Source is MacroGridPanel)
        {
            SetCurrentValue(SelectedItemProperty, null);
            SelectedItems?.Clear();
        }

        base.OnContextMenuOpening(e);
    }

    private void SetRowCapacity()
    {
        SetCurrentValue(RowCapacityProperty, GetRowCapacity(this.ActualWidth));
    }

    private static int GetRowCapacity(double availableWidth)
    {
        // Negative widths clamp to 0, and the result is never below 1. Widths of 300 give
        // ceil(3.16) = 4, 96 gives 2, and 0 gives 1.
        availableWidth = Math.Max(0, availableWidth);
        return (int)Math.Max(1, Math.Ceiling(availableWidth / 95d));
    }

    protected override Visual? CreateDragVisual(IEnumerable<IMacroItemVM> draggedItems, MacroGridItemTemplate draggedThumbnail)
    {
        // The drag image shows the dragged item count and is sized to the grabbed thumbnail's
        // MainBorder.
        return draggedThumbnail.ToDragVisual(draggedItems.Count(), new Vector2<double>(draggedThumbnail.MainBorder.ActualWidth, draggedThumbnail.MainBorder.ActualHeight));
    }

    private void MacroGridPanel_RequestBringIntoView(object sender, RequestBringIntoViewEventArgs e)
    {
        e.Handled = true;
    }
}
