using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.UI;
using Pro.UI.Controls;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

namespace ProPresenter.UI.Playlist;

/// <summary>
/// The tree of a playlist collection (folders and playlists of TCue cues): shows the collection set in
/// Playlists and moves or copies dragged playlists within it. Subclasses add the drops of cues and files
/// and narrow which playlists a drop may move (CanInsertPlaylist).
/// </summary>
public abstract class PlaylistTreeViewBase<TCue, TCollection> : DragDropTreeViewBase<IPlaylist<TCue>, TreeViewItem>
	where TCue : ProPresenterCue
	where TCollection : PlaylistCollectionBase<TCue>
{
	public static readonly DependencyProperty PlaylistsProperty = DependencyProperty.Register(
		nameof(Playlists),
		typeof(TCollection),
		typeof(PlaylistTreeViewBase<TCue, TCollection>),
		new FrameworkPropertyMetadata(null, (d, e) => ((PlaylistTreeViewBase<TCue, TCollection>)d).ItemsSource = e.NewValue as TCollection));

	public TCollection? Playlists
	{
		get => (TCollection?)GetValue(PlaylistsProperty);
		set => SetValue(PlaylistsProperty, value);
	}

	protected override IDragDropTreeCollection<IPlaylist<TCue>> SourceTreeCollection => Playlists!;

	protected PlaylistTreeViewBase()
	{
		AddDropType(CanInsertPlaylist);
	}

	/// <summary>
	/// Whether the dragged playlists may be moved or copied into this tree; any may by default.
	/// </summary>
	protected virtual bool CanInsertPlaylist(DraggedTreeItemsCollection<IPlaylist<TCue>> items, DragEventArgs e) => true;

	protected override IEnumerable<IPlaylist<TCue>> FlattenItemSource() => Playlists?.Flatten() ?? Enumerable.Empty<IPlaylist<TCue>>();
}
