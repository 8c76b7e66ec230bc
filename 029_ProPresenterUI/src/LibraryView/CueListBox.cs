/*
 * Shows a list of cue view models that accepts dropped cues, media cues, local, web and remote
 * files and content assets, and can start drags of its own rows. The constructor registers each
 * drop kind with the base drag-and-drop list box, pairing a converter or handler with a check.
 * Most of these checks pass through CanDrop, which needs a library view model with no active
 * library. File, media and asset drops are passed to bindable commands along with the drop index.
 * PCO cues cannot be dragged out of the list, and inside a PCO playlist they must stay between
 * their neighbouring PCO cues.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.FileSystem;
using Pro.Common.Mathematics;
using Pro.UI;
using Pro.UI.Components;
using Pro.UI.Controls;
using Pro.UI.DependencyInjection;
using Pro.UI.Utility;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.Librarian;
using ProPresenter.UI.ProContent;
using ProPresenter.UI.ViewModels.Library;
using ProPresenter.UI.ViewModels.Library.Cue;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.ProContent.Asset;
using System.IO;

namespace ProPresenter.UI.LibraryView;

public class CueListBox : DragDropListBox<IProPresenterCueVM>
{
    /// <summary>
    /// Bound command that receives local paths, a remote file or media cue members together with
    /// the drop index; while it is null those drops call nothing.
    /// </summary>
    public static readonly DependencyProperty DropFilesCommandProperty = DependencyProperty.Register(nameof(DropFilesCommand), typeof(ICommand<DropFilesCommandParameters>), typeof(CueListBox));

    /// <summary>
    /// Registered under a string name; the same value is returned as the base class
    /// SourceCollection.
    /// </summary>
    public static readonly DependencyProperty DragDropCollectionProperty = DependencyProperty.Register("DragDropCollection", typeof(Pro.Common.Components.IDragDropCollection<IProPresenterCueVM>), typeof(CueListBox));

    public static readonly DependencyProperty DropProContentAssetCommandProperty = DependencyProperty.Register(nameof(DropProContentAssetCommand), typeof(ICommand<ProContentDropParameter<DO.Playlists.GeneralPlaylist>>), typeof(CueListBox));

    private readonly IFileFilterProvider _fileFilterProvider = UIServiceProvider.GetService<IFileFilterProvider>();

    private readonly IProPresenterCueVMFactory _cueVMFactory = UIServiceProvider.GetService<IProPresenterCueVMFactory>();

    protected override Pro.Common.Components.IDragDropCollection<IProPresenterCueVM> SourceCollection { get { return DragDropCollection; } }

    public Pro.Common.Components.IDragDropCollection<IProPresenterCueVM> DragDropCollection
    {
        get { return (Pro.Common.Components.IDragDropCollection<IProPresenterCueVM>)GetValue(DragDropCollectionProperty); }
        set { SetValue(DragDropCollectionProperty, value); }
    }

    public ICommand<DropFilesCommandParameters> DropFilesCommand
    {
        get { return (ICommand<DropFilesCommandParameters>)GetValue(DropFilesCommandProperty); }
        set { SetValue(DropFilesCommandProperty, value); }
    }

    public ICommand<ProContentDropParameter<DO.Playlists.GeneralPlaylist>> DropProContentAssetCommand
    {
        get { return (ICommand<ProContentDropParameter<DO.Playlists.GeneralPlaylist>>)GetValue(DropProContentAssetCommandProperty); }
        set { SetValue(DropProContentAssetCommandProperty, value); }
    }

    public CueListBox()
    {
        // Dragged cue view models are unwrapped to their cues, cloned, and wrapped in fresh view
        // models, so the drop inserts copies rather than the dragged instances.
        AddDropType<IProPresenterCueVM>(i => i.Select(c => c.Cue).CloneItems().Select(_cueVMFactory.Create), CanDropProPresenterCue, s => false, (_, _) => true);

        // Raw cues are cloned the same way; here the third argument tests the source against
        // ILibrary, while the view-model registration above returns false for every source.
        AddDropType<ProPresenterCue>(i => i.CloneItems().Select(_cueVMFactory.Create), CanDropProPresenterCue, s => s is not ILibrary, (_, _) => true);

        AddDropType<MediaCue>(ConvertMediaCues, (i, e) => CanDrop(), _ => false);

        AddDropType<IMediaCueThumbnailVM>(ConvertMediaCues, (i, e) => CanDrop(), _ => false);

        AddFileDrop(OnFileDrop, OnFileDrag, IsFileValid);

        // Web drops pass only when every file name is an image file.
        AddWebDropType(OnFileDrop, (f, e) => f.All(i => i.FullName.IsImageFile()), true);

        AddRemoteFileDrop(OnRemoteFileDrop, OnRemoteFileDrag, IsRemoteFileValid);

        AddCustomDrop<IProContentAssetVM>(DropAsset, DragAsset, (s, e) => CanDrop());
    }

    /// <summary>
    /// Only the first dragged asset is used; the target playlist is null when the collection is not
    /// a GeneralPlaylist.
    /// </summary>
    private void DropAsset(DraggedItems<IProContentAssetVM> items)
    {
        var item = items.Items.FirstOrDefault();
        if (item == null) return;

        // Run async so that popup boxes like overwrite confirmation still work
        _ = Dispatcher.InvokeAsync(() => DropProContentAssetCommand?.Invoke(new(item, DragDropCollection as DO.Playlists.GeneralPlaylist, DropIndex)));
    }

    private void DragAsset(DraggedItems<IProContentAssetVM> items, DragEventArgs e)
    {
        UpdateDropIndex(e);
    }

    private bool CanDrop()
    {
        // True only when the DataContext is an ILibraryVM whose ActiveLibrary is null.
        return DataContext is ILibraryVM libraryVM && libraryVM.ActiveLibrary == null;
    }

    private bool CanDropProPresenterCue(IEnumerable<IProPresenterCueVM> cues, DragEventArgs e)
    {
        return CanDropProPresenterCue(cues.Select(c => c.Cue), e);
    }

    /// <summary>
    /// Inside a PCO playlist, each dragged PCO cue is bounded by the nearest PCO cues before and
    /// after it. For example, with those neighbours at indexes 2 and 7, drop indexes 3 to 7 pass,
    /// while 2 or less and 8 or more are rejected.
    /// </summary>
    private bool CanDropProPresenterCue(IEnumerable<ProPresenterCue> cues, DragEventArgs e)
    {
        if (!CanDrop()) return false;

        // Check if we're dropping into a playlist
        if (DataContext is ILibraryVM libraryVM && libraryVM.ActivePlaylist is DO.Playlists.PCOPlaylist playlist)
        {
            int dropIndex = FindDropIndex(e);

            // Check if dragged cues are PCO cues
            foreach (PCOCueBase pcoCue in cues.OfType<PCOCueBase>())
            {
                var first = playlist.GetPrevious(pcoCue, p => p.Type == CueType.PCO);
                var last = playlist.GetNext(pcoCue, p => p.Type == CueType.PCO);

                // Do not allow dragging a PCO cue "above" the first (above in a level the cue is in)
                if (first != null && dropIndex <= playlist.IndexOf(first)) return false;
                // Disable dropping below the last
                if (last != null && dropIndex > playlist.IndexOf(last)) return false;
            }
        }

        return true;
    }

    private IEnumerable<IProPresenterCueVM> ConvertMediaCues(IEnumerable<IMediaCueThumbnailVM> cues)
    {
        return ConvertMediaCues(cues.Select(i => i.MediaCue));
    }

    /// <summary>
    /// The input is read into an array first because it is used twice, once for the command
    /// parameters and once for cloning.
    /// </summary>
    private IEnumerable<IProPresenterCueVM> ConvertMediaCues(IEnumerable<MediaCue> i)
    {
        var cues = i.ToArray();

        var parameters = DropFilesCommandParameters.ForMembers(cues, DropIndex);
        if (parameters != null) DropFilesCommand?.Invoke(parameters);

        // Device-local cues are left out of the returned clones; each clone's media action is
        // moved to the foreground layer before it is wrapped.
        var newCues = cues.Where(cue => !cue.IsDeviceLocal).CloneItems();

        newCues.ForEach(c => c.MediaAction?.ToForegroundLayer());

        var list = new List<IProPresenterCueVM>();
        list.AddRange(newCues.Select(_cueVMFactory.Create));
        // The caller receives a read-only view over the new list.
        return new ReadOnlyCollection<IProPresenterCueVM>(list);
    }

    /// <summary>
    /// Calls CanDrag rather than CanDrop, so a selected PCO cue blocks file drops. Every name must
    /// be an importable media, document, bundle or PowerPoint file; an empty list passes.
    /// </summary>
    private bool IsValid(IEnumerable<string> filenames) => CanDrag() && filenames.All(f => _fileFilterProvider.IsImportableMediaFile(f) || f.IsProDocumentFile() || f.IsPro6DocumentFile() || f.IsDocumentBundleFile() || f.IsPowerPointFile());

    private bool IsFileValid(FileInfo[] files, DragEventArgs e) => IsValid(files.Select(f => f.FullName));

    private bool IsRemoteFileValid(IRemoteFile remoteFile, DragEventArgs e) => IsValid([remoteFile.Filename]);

    private void OnFileDrag(FileInfo[] files, DragEventArgs e) => OnDrag(e);

    private void OnRemoteFileDrag(IRemoteFile remoteFile, DragEventArgs e) => OnDrag(e);
    /// <summary>
    /// The indicator is reset first. When the pointer is over the drop indicator itself, the drop
    /// index from the previous update is kept.
    /// </summary>
    private void OnDrag(DragEventArgs e)
    {
        this.ResetDropIndicator();
        var hitResult = VisualTreeHelper.HitTest(this, e.GetPosition(this));
        if (hitResult?.VisualHit is DropIndicator) return;
        UpdateDropIndex(e);
    }

    /// <summary>
    /// The dropInside flag is ignored; only the paths and the index reach the command.
    /// </summary>
    private void OnFileDrop(FileInfo[] files, int dropIndex, bool dropInside) => DropFilesCommand?.Invoke(new(files.Select(f => f.FullName), dropIndex));

    private void OnRemoteFileDrop(IRemoteFile remoteFile, int dropIndex, bool dropInside) => DropFilesCommand?.Invoke(new(remoteFile, dropIndex));

    protected override void OnActiveItemChanged(IProPresenterCueVM activeItem)
    {
        base.OnActiveItemChanged(activeItem);

        // Rows with no generated container get no container, and the null checks then skip the
        // text selection.
        ItemContainerGenerator.ContainerFromItem(activeItem)?.FindVisualChild<EditableTextBlock>()?.SelectAll();
    }

    protected override void StartDrag(IEnumerable<IProPresenterCueVM> items, Visual dragVisual, DragDropEffects effects, Vector2<double> offset)
    {
        // When the collection pairs cues with a playlist source, the drag carries
        // DraggedPlaylistRows built with that playlist. Any other collection falls back to the
        // base drag.
        if (DragDropCollection is DragDropPairedCollection<ProPresenterCue, IProPresenterCueVM> { SourceCollection: DO.Playlists.Playlist<ProPresenterCue> playlist })
        {
            DragSource.StartDrag<DraggedItems<IProPresenterCueVM>>(new DraggedPlaylistRows(SourceCollection, [.. items], playlist), dragVisual, effects, offset);
        }
        else
        {
            base.StartDrag(items, dragVisual, effects, offset);
        }
    }

    /// <summary>
    /// Returns false when the selected item or any selected item is a PCO cue view model; a null
    /// SelectedItems counts as holding none.
    /// </summary>
    protected override bool CanDrag() => SelectedItem is not IPcoCueVM && SelectedItems?.AnyOf<IPcoCueVM>() != true;
}
