using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using ProPresenter.DO.Cues;

namespace ProPresenter.DO.Playlists;

public abstract partial class PlaylistCollectionBase<T> where T : ProPresenterCue
{
	/// <summary>
	/// Adds a playlist at the root, or into the parent folder, which is expanded to show it.
	/// </summary>
	public void AddPlaylist(IPlaylist<T> playlist, GroupPlaylist<T> parent = null, int index = -1, bool isReversible = true)
	{
		if (parent is not null)
		{
			parent.IsExpanded = true;
			parent.AddChild(index, playlist, isReversible);
			return;
		}
		var undoStack = isReversible ? UndoStack : null;
		using (undoStack?.Transaction(UndoActionTypes.AddNewPlaylist.ToAction(), null, OnDataModified, true))
		{
			Collection.InsertTo(new[] { playlist }, SanitizeInsertionIndex(index), undoStack);
		}
		OnDataModified();
	}
}
