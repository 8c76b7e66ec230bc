/*
 * Shows and reorders cues in a library or playlist view, and accepts drops of other cues, media
 * cues, media thumbnails, local, web and remote files, and content assets. The constructor
 * registers one handler per dragged type with the drag-drop base class. Every drop path first
 * checks CanDrop or CanDrag. Cue-like drops are cloned and wrapped through the cue view-model
 * factory. File and asset drops go to bound commands along with the insertion index that the drag
 * handlers stored in _dropIndex.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.FileSystem;
using Pro.Common.Mathematics;
using Pro.DO.Actions;
using Pro.UI;
using Pro.UI.Components;
using Pro.UI.Controls;
using Pro.UI.DependencyInjection;
using Pro.UI.Utility;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.UI.ProContent;
using ProPresenter.UI.ViewModels.Library;
using ProPresenter.UI.ViewModels.Library.Cue;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.ProContent.Asset;

namespace ProPresenter.UI.LibraryView;

public class CueListBox : DragDropListBox<IProPresenterCueVM> {
    public static readonly DependencyProperty DropFilesCommandProperty = DependencyProperty.Register("DropFilesCommand", typeof(ICommand<DropFilesCommandParameters>), typeof(CueListBox));

    public static readonly DependencyProperty DragDropCollectionProperty = DependencyProperty.Register("DragDropCollection", typeof(IDragDropCollection<IProPresenterCueVM>), typeof(CueListBox));

    public static readonly DependencyProperty DropProContentAssetCommandProperty = DependencyProperty.Register("DropProContentAssetCommand", typeof(ICommand<ProContentDropParameter<GeneralPlaylist>>), typeof(CueListBox));

    private readonly IFileFilterProvider _fileFilterProvider;

    /// <summary>
    /// Last insertion index computed by OnDrag or DragAsset. File drops, asset drops and
    /// device-local media drops read this value rather than the index they are handed, so they
    /// depend on a drag event having set it first.
    /// </summary>
    private int _dropIndex;

    private readonly IProPresenterCueVMFactory _cueVMFactory;

    /// <summary>
    /// Points the base class at whatever collection is bound to DragDropCollection.
    /// </summary>
    protected override IDragDropCollection<IProPresenterCueVM> SourceCollection => DragDropCollection;

    public IDragDropCollection<IProPresenterCueVM> DragDropCollection {
        get => (IDragDropCollection<IProPresenterCueVM>)GetValue(DragDropCollectionProperty);
        set => SetValue(DragDropCollectionProperty, value);
    }

    public ICommand<DropFilesCommandParameters> DropFilesCommand {
        get => (ICommand<DropFilesCommandParameters>)GetValue(DropFilesCommandProperty);
        set => SetValue(DropFilesCommandProperty, value);
    }

    public ICommand<ProContentDropParameter<GeneralPlaylist>> DropProContentAssetCommand {
        get => (ICommand<ProContentDropParameter<GeneralPlaylist>>)GetValue(DropProContentAssetCommandProperty);
        set => SetValue(DropProContentAssetCommandProperty, value);
    }

    public CueListBox() {
        _fileFilterProvider = UIServiceProvider.GetService<IFileFilterProvider>();
        _cueVMFactory = UIServiceProvider.GetService<IProPresenterCueVMFactory>();
        // Dragged cue view models are not moved: their underlying cues are cloned and new view
        // models are made, so the drop inserts copies. This registration's source-collection
        // predicate returns false for every source, while the raw-cue registration below returns
        // false only for ILibrary sources.
        AddDropType((IEnumerable<IProPresenterCueVM> i) => i.Select((IProPresenterCueVM c) => c.Cue).CloneItems().Select(_cueVMFactory.Create), CanDropProPresenterCue, (IDragDropCollection<IProPresenterCueVM> s) => false, (DraggedItems<IProPresenterCueVM> _, DragEventArgs _) => true);
        AddDropType((IEnumerable<ProPresenterCue> i) => i.CloneItems().Select(_cueVMFactory.Create), CanDropProPresenterCue, (IDragDropCollection<ProPresenterCue> s) => s is not ILibrary, (DraggedItems<ProPresenterCue> _, DragEventArgs _) => true);
        // Media cues and media thumbnails both go through ConvertMediaCues and are gated only by
        // CanDrop.
        AddDropType((IEnumerable<MediaCue> i) => ConvertMediaCues(i), (IEnumerable<MediaCue> i, DragEventArgs e) => CanDrop(), (IDragDropCollection<MediaCue> s) => false);
        AddDropType((IEnumerable<IMediaCueThumbnailVM> i) => ConvertMediaCues(i), (IEnumerable<IMediaCueThumbnailVM> i, DragEventArgs e) => CanDrop(), (IDragDropCollection<IMediaCueThumbnailVM> s) => false);
        AddFileDrop(OnFileDrop, OnFileDrag, IsFileValid);
        // Web drops are accepted only when every file's full name counts as an image file.
        AddWebDropType(OnFileDrop, (FileInfo[] f, DragEventArgs e) => f.All((FileInfo i) => i.FullName.IsImageFile()), useTempFile: true);
        AddRemoteFileDrop(OnRemoteFileDrop, OnRemoteFileDrag, IsRemoteFileValid);
        AddCustomDrop<IProContentAssetVM>(DropAsset, DragAsset, (DraggedItems<IProContentAssetVM> s, DragEventArgs e) => CanDrop());
    }

    private void DropAsset(DraggedItems<IProContentAssetVM> items) {
        IProContentAssetVM proContentAssetVM = items.Items.FirstOrDefault();
        if (proContentAssetVM != null) {
            // The command is queued on the dispatcher rather than run inside the drop handler. The
            // target is passed as null when the bound collection is not a GeneralPlaylist.
            Dispatcher.InvokeAsync(() => DropProContentAssetCommand?.Invoke(new ProContentDropParameter<GeneralPlaylist>(proContentAssetVM, DragDropCollection as GeneralPlaylist, _dropIndex)));
        }
    }

    private void DragAsset(DraggedItems<IProContentAssetVM> items, DragEventArgs e) {
        // Recomputed on every drag-over, so the later DropAsset uses the last position seen.
        _dropIndex = FindDropIndex(e);
        UpdateDropIndex(e);
    }

    /// <summary>
    /// True only when the DataContext is an ILibraryVM with no active library. Any other
    /// DataContext, including null, blocks these drops.
    /// </summary>
    private bool CanDrop() {
        if (base.DataContext is ILibraryVM { ActiveLibrary: null }) {
            return true;
        }
        return false;
    }

    private bool CanDropProPresenterCue(IEnumerable<IProPresenterCueVM> cues, DragEventArgs e) {
        return CanDropProPresenterCue(cues.Select((IProPresenterCueVM c) => c.Cue), e);
    }

    private bool CanDropProPresenterCue(IEnumerable<ProPresenterCue> cues, DragEventArgs e) {
        if (!CanDrop()) {
            return false;
        }
        // In a PCO playlist, each dragged PCO cue must stay between the group cues next to it.
        // Example: previous group at index 2 and next group at index 6 gives valid drop indexes 3
        // to 6. Index 2 fails (<= 2) and index 7 fails (> 6). Dragged cues that are not PCOCueBase
        // are not checked.
        if (base.DataContext is ILibraryVM lVM && lVM.ActivePlaylist is PCOPlaylist pcoPlaylist) {
            int dropIndex = FindDropIndex(e);
            foreach (PCOCueBase cue in cues.OfType<PCOCueBase>()) {
                ProPresenterCue prev = pcoPlaylist.GetPrevious(cue, (ProPresenterCue p) => p.Type == CueType.group);
                ProPresenterCue next = pcoPlaylist.GetNext(cue, (ProPresenterCue p) => p.Type == CueType.group);
                if (prev != null && dropIndex <= pcoPlaylist.IndexOf(prev)) {
                    return false;
                }
                if (next != null && dropIndex > pcoPlaylist.IndexOf(next)) {
                    return false;
                }
            }
        }
        return true;
    }

    private IEnumerable<IProPresenterCueVM> ConvertMediaCues(IEnumerable<IMediaCueThumbnailVM> cues) {
        return ConvertMediaCues(cues.Select((IMediaCueThumbnailVM i) => i.MediaCue));
    }

    private IEnumerable<IProPresenterCueVM> ConvertMediaCues(IEnumerable<MediaCue> i) {
        MediaCue[] cues = i.ToArray();
        // When every cue is device-local, the cues are sent as file paths to DropFilesCommand and
        // nothing is inserted directly. A null path becomes an empty string. Empty input skips
        // this branch and falls through to an empty list.
        if (cues.Length != 0) {
            if (cues.All((MediaCue cue) => cue.IsDeviceLocal)) {
                DropFilesCommand?.Invoke(new DropFilesCommandParameters(cues.Select((MediaCue cue) => cue.Path.FullPath ?? string.Empty), _dropIndex));
                return Array.Empty<IProPresenterCueVM>();
            }
        }
        // Otherwise clones are made, ToForeground is called on each clone's media action if it has
        // one, and the clones are wrapped as view models.
        IEnumerable<MediaCue> clones = cues.CloneItems();
        clones.ForEach(delegate (MediaCue c) {
            c.MediaAction?.ToForeground();
        });
        List<IProPresenterCueVM> result = new List<IProPresenterCueVM>();
        result.AddRange(clones.Select(_cueVMFactory.Create));
        return new ReadOnlyAdapterList<IProPresenterCueVM>(result);
    }

    private bool IsValid(IEnumerable<string> filenames) {
        // Files are refused outright while CanDrag is false. Otherwise every name must be
        // importable media, a Pro or Pro6 document, a document bundle or a PowerPoint file. An
        // empty set passes, because All is true on no items.
        if (CanDrag()) {
            return filenames.All((string f) => _fileFilterProvider.IsImportableMediaFile(f) || f.IsProDocumentFile() || f.IsPro6DocumentFile() || f.IsDocumentBundleFile() || f.IsPowerPointFile());
        }
        return false;
    }

    private bool IsFileValid(FileInfo[] files, DragEventArgs e) {
        return IsValid(files.Select((FileInfo f) => f.FullName));
    }

    private bool IsRemoteFileValid(IRemoteFile remoteFile, DragEventArgs e) {
        // The single remote filename is checked through the same rules as local files.
        return IsValid(new ReadOnlySingleCollection<string>(remoteFile.Filename));
    }

    private void OnFileDrag(FileInfo[] files, DragEventArgs e) {
        OnDrag(e);
    }

    private void OnRemoteFileDrag(IRemoteFile remoteFile, DragEventArgs e) {
        OnDrag(e);
    }

    private void OnDrag(DragEventArgs e) {
        // After clearing the indicator, a pointer resting on a DropIndicator leaves _dropIndex at
        // its last value and no indicator is shown.
        ResetDropIndicator();
        HitTestResult hitTest = VisualTreeHelper.HitTest(this, e.GetPosition(this));
        if (!(hitTest?.VisualHit is DropIndicator)) {
            _dropIndex = FindDropIndex(e);
            // The container index is clamped so an end-of-list position still finds an item.
            // Example: with 5 items and _dropIndex 5, item 4 shows the indicator on its South
            // side. With _dropIndex 2, item 2 shows it on its North side. If no container has been
            // generated, nothing is shown.
            if (!(ItemContainerGenerator.ContainerFromIndex(MathHelper.Clamp(_dropIndex, 0, base.Items.Count - 1)) is ListBoxItem listBoxItem)) {
                return;
            }

            listBoxItem.ShowDropIndicator((_dropIndex < base.Items.Count) ? AdornerPosition.North : AdornerPosition.South);
        }
    }

    private void OnFileDrop(FileInfo[] files, int dropIndex, bool dropInside) {
        // The dropIndex argument is ignored; the index stored during the drag is sent instead.
        DropFilesCommand?.Invoke(new DropFilesCommandParameters(files.Select((FileInfo f) => f.FullName), _dropIndex));
    }

    private void OnRemoteFileDrop(IRemoteFile remoteFile, int dropIndex, bool dropInside) {
        DropFilesCommand?.Invoke(new DropFilesCommandParameters(remoteFile, _dropIndex));
    }

    protected override void OnActiveItemChanged(IProPresenterCueVM activeItem) {
        base.OnActiveItemChanged(activeItem);
        // When a container exists for the new active item, the first EditableTextBlock inside it
        // has all of its text selected.
        DependencyObject dependencyObject = ((ItemContainerGenerator != null) ? ItemContainerGenerator.ContainerFromItem(activeItem) : null);
        EditableTextBlock editableTextBlock = ((dependencyObject != null) ? dependencyObject.FindVisualChild<EditableTextBlock>((EditableTextBlock _) => true) : null);
        if (editableTextBlock != null) {
            editableTextBlock.SelectAll();
        }
    }

    protected override bool CanDrag() {
        // Dragging is disabled whenever the selected item, or any item in the selection, is a PCO
        // cue view model. Through IsValid, this also blocks file drops.
        if (!(base.SelectedItem is IPcoCueVM)) {
            return !(base.SelectedItems?.AnyOf<IPcoCueVM>() ?? false);
        }
        return false;
    }
}
