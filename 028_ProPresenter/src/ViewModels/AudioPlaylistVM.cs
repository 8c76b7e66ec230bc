/*
 * Keeps the audio bin's open playlist and a search-filtered view of its cues, and derives the item
 * count and summed media length from that view. Setting SelectedPlaylist rebuilds the filtered and
 * drag-drop views, moves the cue-change subscription to the new playlist and clears the item
 * selection. Setting SearchText refilters the same view. Both paths, like any cue change in the
 * open playlist, end in OnCuesChanged, which re-announces the two labels.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.Time;
using Pro.Localization;
using Pro.UI.Components;
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Settings;
using ProPresenter.UI;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels;

/// <summary>
/// The playlists of the audio bin: which playlist is open, its cues filtered by the search text,
/// the selection, and the count and total length shown under the list.
/// </summary>
public class AudioPlaylistVM : NotifyPropertyChangedBase, IAudioPlaylistVM
{
    private readonly ICoreManager _manager;
    private readonly IApp _app;
    private readonly IUiDispatcher _uiDispatcher;
    private IPlaylist<MediaCue> _selectedPlaylist = null!;
    private MediaCue _selectedPlaylistItem = null!;
    private string _searchText = string.Empty;
    private FilteredObservableCollection<MediaCue>? _filteredCues;
    private IDragDropNotifyEnumerableChanged<MediaCue>? _dragDropCueSource;

    public AudioPlaylistVM(ICoreManager manager, IApp app, IProPresenterResourceService resourceService, IUiDispatcher uiDispatcher)
    {
        _manager = manager;
        _app = app;
        _uiDispatcher = uiDispatcher;
        Playlists = resourceService.AudioPlaylists;
        SelectPlaylistCommand = new RelayCommand<IPlaylist<MediaCue>>(p => SelectedPlaylist = p!, p => p != null);
        // Opens the engine's active audio playlist, else the first of the bin. With neither, the
        // value is null, and the SelectedPlaylist callback then leaves the filtered and drag-drop
        // views null.
        SelectedPlaylist = (IPlaylist<MediaCue>?)_manager.ActiveAudioPlaylist ?? Playlists.FirstOrDefault()!;
    }

    public AudioPlaylistCollection Playlists { get; }

    public IPlaylist<MediaCue> SelectedPlaylist
    {
        get => _selectedPlaylist;
        set => SetValue(nameof(SelectedPlaylist), ref _selectedPlaylist, value, (o, n) =>
        {
            // o and n are the old and new playlists. The old one is unhooked so its cue edits stop
            // refreshing the labels of the playlist now shown.
            if (o is INotifyEnumerableChanged<MediaCue> old) old.CollectionChanged -= OnCuesChanged;
            // The previous filtered view is released before a view over the new playlist takes its
            // place.
            _filteredCues?.Dispose();
            _filteredCues = n == null ? null : new FilteredObservableCollection<MediaCue>(n, MatchesSearch);
            _dragDropCueSource = n == null ? null : new DragDropPairedCollection<MediaCue, MediaCue>(n, c => c);
            if (n is INotifyEnumerableChanged<MediaCue> cues) cues.CollectionChanged += OnCuesChanged;
            // The selected cues belong to the previous playlist, so the selection starts empty.
            SelectedPlaylistItems.Clear();
            OnPropertyChanged(nameof(FilteredCues));
            OnPropertyChanged(nameof(DragDropCueSource));
            // Recomputes the count and length labels for the new playlist, whose cues have raised
            // no change yet.
            OnCuesChanged(null, EventArgs.Empty);
        });
    }

    public ObservableCollection<IPlaylist<MediaCue>> SelectedPlaylists { get; } = new();

    public MediaCue SelectedPlaylistItem
    {
        get => _selectedPlaylistItem;
        set => SetValue(nameof(SelectedPlaylistItem), ref _selectedPlaylistItem, value);
    }

    public ObservableCollection<MediaCue> SelectedPlaylistItems { get; } = new();

    public string SearchText
    {
        get => _searchText;
        // Null is stored as empty. MatchesSearch reads the field each time it is called, so
        // Refresh reapplies the filter with the new text.
        set => SetValue(nameof(SearchText), ref _searchText, value ?? string.Empty, (_, _) =>
        {
            _filteredCues?.Refresh();
            OnCuesChanged(null, EventArgs.Empty);
        });
    }

    /// <summary>
    /// With no playlist open, each read returns a new empty collection rather than null.
    /// </summary>
    public INotifyEnumerableChanged<MediaCue> FilteredCues => (INotifyEnumerableChanged<MediaCue>?)_filteredCues ?? new NotifyObservableCollection<MediaCue>();
    public IDragDropNotifyEnumerableChanged<MediaCue> DragDropCueSource => _dragDropCueSource ?? new DragDropPairedCollection<MediaCue, MediaCue>(Array.Empty<MediaCue>(), c => c);

    /// <summary>"3 items" (or "1 item") of the filtered list.</summary>
    public string ItemCountLabel
    {
        get
        {
            // Example: one matching cue gives the singular label, while zero or three matching
            // cues take the plural one.
            int count = _filteredCues?.Count ?? 0;
            return $"{count} {LocalizedStrings.Get(count == 1 ? "LIBRARY_PLAYLIST_ITEMS_COUNT_SINGULAR_label" : "LIBRARY_PLAYLIST_ITEMS_COUNT_PLURAL_label")}";
        }
    }

    /// <summary>The summed length of the filtered cues' media.</summary>
    public string TotalPlayLength => TimeSlice.FromSeconds((_filteredCues ?? Enumerable.Empty<MediaCue>())
        .Where(c => c.MediaAction is not null).Sum(c => c.MediaAction!.MediaDuration.TotalSeconds)).GetFormattedTotalLength();

    /// <summary>
    /// CanExecute is false for a null argument, so bound controls stay disabled until a playlist is
    /// passed.
    /// </summary>
    public ICommand<IPlaylist<MediaCue>> SelectPlaylistCommand { get; }

    /// <summary>
    /// Each read builds a new command. ToArray hands RemovePlaylists a copy of the selection taken
    /// at execution.
    /// </summary>
    public ICommand DeletePlaylistCommand => new RelayCommand(() => Playlists.RemovePlaylists(SelectedPlaylists.ToArray()), () => SelectedPlaylists.Any());
    public ICommand DuplicatePlaylistCommand => new RelayCommand(() => PlaylistHelper.Duplicate(Playlists, SelectedPlaylists), () => SelectedPlaylists.Any());

    /// <summary>
    /// A blank or whitespace search matches every cue. Otherwise the name must contain the text,
    /// ignoring case, so "grace" matches "Amazing Grace" and a cue without a name never matches.
    /// </summary>
    private bool MatchesSearch(MediaCue cue) =>
        string.IsNullOrWhiteSpace(_searchText) || (cue.Name?.Contains(_searchText, StringComparison.OrdinalIgnoreCase) ?? false);

    private void OnCuesChanged(object? sender, EventArgs e)
    {
        OnPropertyChanged(nameof(ItemCountLabel));
        OnPropertyChanged(nameof(TotalPlayLength));
    }
}
