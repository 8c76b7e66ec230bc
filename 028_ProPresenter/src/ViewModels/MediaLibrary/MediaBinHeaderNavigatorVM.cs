/*
 * Tracks the user's location across two sources, the content groups of a pro-content view model
 * and the playlists of a media playlist view model, and offers browser-style back and forward
 * history plus a breadcrumb path. Selection changes in either source reach one PropertyChanged
 * handler, which pushes the previous location onto the backward stack, clears the forward stack
 * and rebuilds SelectedPath. The back and forward commands set _ignoreSelectionChange while they
 * drive the sources, so the notifications they trigger add no history. History entries that can no
 * longer be navigated to are discarded as they reach the top of a stack.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Localization;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.ProContent;
using ProPresenter.UI.ViewModels.ProContent.Group;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Media;

namespace ProPresenter.ViewModels.MediaLibrary;

public partial class MediaBinHeaderNavigatorVM : ObservableObject, IMediaBinHeaderNavigatorVM
{
    public INavigationItem? Parent => null;
    /// <summary>
    /// The two roots of the navigation tree: the content view model and the playlist root.
    /// </summary>
    public IEnumerable Children => new INavigationItem[] { _proContentVM, _playlistRoot };
    public ImageSource? Icon => null;
    public string Name => string.Empty;
    /// <summary>
    /// Breadcrumb ordered from the outermost ancestor down to the current item, rebuilt in place on
    /// each navigation.
    /// </summary>
    public ObservableCollection<INavigationItem> SelectedPath { get; } = [];

    private readonly IProContentVM _proContentVM;
    private readonly IMediaPlaylistVM _playlistVM;
    private readonly PlaylistNavigationItem _playlistRoot;
    private readonly Stack<INavigationItem> _backWardStack = new();
    private readonly Stack<INavigationItem> _forwardStack = new();
    /// <summary>
    /// True only while a back or forward command runs, so source changes it causes are not recorded
    /// as new navigation.
    /// </summary>
    private bool _ignoreSelectionChange;

    public MediaBinHeaderNavigatorVM(IProContentVM proContentVM, IMediaPlaylistVM playlistVM)
    {
        _proContentVM = proContentVM;
        _playlistVM = playlistVM;
        _playlistRoot = new PlaylistNavigationItem(this, _playlistVM.Playlists, LocalizedStrings.Get("LIBRARY_PLAYLIST_EXPORT_MULTIPLE_PLAYLISTS_SAVE_NAME_title"));
        // Syncs with a playlist already active at construction; CurrentItem is still null here, so
        // nothing is pushed to the backward stack.
        OnPlaylistSelectedPlaylistChanged();

        // Subscribed after the initial sync, so that sync runs once and is not repeated by an
        // event.
        _playlistVM.PropertyChanged += VM_PropertyChanged;
        _proContentVM.PropertyChanged += VM_PropertyChanged;
    }

    private void VM_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(IProContentVM.CurrentGroup):
                OnProContentSelectedCountentGroupChanged();
                break;
            case nameof(IMediaPlaylistVM.ActivePlaylist):
                OnPlaylistSelectedPlaylistChanged();
                break;
        }
    }

    [RelayCommand(FlowExceptionsToTaskScheduler = true, CanExecute = nameof(CanNavigateBackward))]
    private async Task NavigateBackward()
    {
        // Without this, the source's change notification would reach MakeItemCurrent, push a
        // duplicate entry and clear the forward stack.
        _ignoreSelectionChange = true;
        // FindNextNavigatable only peeks at the valid entry, so the Pop below removes it after the
        // current item is saved.
        var itemToNavigateTo = FindNextNavigatable(_backWardStack);
        if (itemToNavigateTo is not null)
        {
            if (CurrentItem is not null)
                _forwardStack.Push(CurrentItem);
            _backWardStack.Pop();
            await NavigateAsync(itemToNavigateTo);
        }

        _ignoreSelectionChange = false;
    }

    /// <summary>
    /// Re-evaluated whenever CurrentItem changes, through NotifyCanExecuteChangedFor on the
    /// generated property.
    /// </summary>
    private bool CanNavigateBackward() => _backWardStack.Any();

    [RelayCommand(FlowExceptionsToTaskScheduler = true, CanExecute = nameof(CanNavigateForward))]
    private async Task NavigateForward()
    {
        _ignoreSelectionChange = true;

        var itemToNavigateTo = FindNextNavigatable(_forwardStack);
        if (itemToNavigateTo is not null)
        {
            if (CurrentItem is not null)
                _backWardStack.Push(CurrentItem);
            _forwardStack.Pop();
            await NavigateAsync(itemToNavigateTo);
        }

        _ignoreSelectionChange = false;
    }

    private bool CanNavigateForward() => _forwardStack.Any();

    [RelayCommand(FlowExceptionsToTaskScheduler = true)]
    public async Task SelectItem(INavigationItem item)
    {
        await InternalSelectItemAsync(item);
    }

    private async Task InternalSelectItemAsync(INavigationItem item)
    {
        switch (item)
        {
            case IProContentGroupVM group:
                await _proContentVM.NavigateAsync(group);
                // Search box focus is cleared first and set again only for a search group.
                _proContentVM.FocusSearchBox = false;
                if (group is IProContentSearchGroupVM)
                    _proContentVM.FocusSearchBox = true;
                break;
            // Items whose Playlist is not a VisualPlaylist are ignored.
            case PlaylistNavigationItem { Playlist: VisualPlaylist visualPlaylist }:
                _playlistVM.ActivePlaylist = visualPlaylist;
                break;
        }
    }

    /// <summary>
    /// Drops dead entries from the top. Example: stack top A is a removed playlist, next B is a
    /// group, so A is popped and B returned while still on the stack.
    /// </summary>
    private INavigationItem? FindNextNavigatable(Stack<INavigationItem> stack)
    {
        if (stack.Count == 0)
            return null;
        var item = stack.Peek();
        if (IsNavigatable(item))
            return item;
        stack.Pop();
        return FindNextNavigatable(stack);
    }

    private bool IsNavigatable(INavigationItem item)
    {
        switch (item)
        {
            case IProContentGroupVM:
                return true;
            case PlaylistNavigationItem { Playlist: VisualPlaylist visualPlaylist }:
                // A playlist counts as navigatable only while it can still be found under the
                // playlist root.
                return _playlistRoot.FindItem(visualPlaylist) is not null;
        }
        return false;

    }

    private async Task NavigateAsync(INavigationItem item)
    {
        // Set before driving the source, so command availability updates even though the flag
        // suppresses the change handlers.
        CurrentItem = item;
        await InternalSelectItemAsync(item);
        GenerateNavigationPath(item);
    }

    private void OnPlaylistSelectedPlaylistChanged()
    {
        if (_ignoreSelectionChange || _playlistVM.ActivePlaylist is null)
            return;
        // An active playlist not found in the tree leaves history and path unchanged.
        if (_playlistRoot.FindItem(_playlistVM.ActivePlaylist) is { } item)
        {
            MakeItemCurrent(item);
            GenerateNavigationPath(item);
        }
    }

    private void OnProContentSelectedCountentGroupChanged()
    {
        if (_ignoreSelectionChange || _proContentVM.CurrentGroup is null)
            return;
        MakeItemCurrent(_proContentVM.CurrentGroup);
        GenerateNavigationPath(_proContentVM.CurrentGroup);
    }

    private void MakeItemCurrent(INavigationItem item)
    {
        if (CurrentItem is not null)
            _backWardStack.Push(CurrentItem);
        // Any new navigation invalidates forward history, as in a browser.
        _forwardStack.Clear();

        CurrentItem = item;
    }

    /// <summary>
    /// Walks Parent links upward, inserting each at the front; stops at a null parent or at this
    /// navigator. Example: C whose parent B has this navigator as parent yields [B, C].
    /// </summary>
    private void GenerateNavigationPath(INavigationItem? item, ObservableCollection<INavigationItem> path)
    {
        if (item is not null)
        {
            path.Insert(0, item);
            if (item.Parent is not null && item.Parent != this)
                GenerateNavigationPath(item.Parent, path);
        }
    }

    private void GenerateNavigationPath(INavigationItem item)
    {
        SelectedPath.Clear();
        GenerateNavigationPath(item, SelectedPath);
    }

    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(NavigateBackwardCommand), nameof(NavigateForwardCommand))]
    private INavigationItem? _currentItem;
}
