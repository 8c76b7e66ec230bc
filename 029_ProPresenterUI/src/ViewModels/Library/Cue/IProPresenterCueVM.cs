using System.ComponentModel;

using ProPresenter.DO.Cues;

namespace ProPresenter.UI.ViewModels.Library.Cue;

/// <summary>
/// The base for every cue view model. It is disposable, so the owner must dispose it when the cue
/// leaves the view.
/// </summary>
public interface IProPresenterCueVM : INotifyPropertyChanged, IDisposable
{
	ProPresenterCue Cue { get; }
	/// <summary>
	/// Names the kind of cue, so callers can tell the derived interfaces apart.
	/// </summary>
	CueType Type { get; }
	string Name { get; set; }

	#region Library Cue Playlist Item
	/// <summary>
	/// Sets this item to blocked. This will prevent it from playing and will display a special in a playlist.
	/// This is used when there is a problem with an AlarmCue.
	/// </summary>
	bool IsAPlayBlocked { get; }

	/// <summary>
	/// This identifies this item as being an AlarmCue and is used to control special behavior and displaying in the playlist.
	/// </summary>
	bool IsAPlayItem { get; }
	#endregion

	/// <summary>
	/// True while the content behind the cue is still downloading.
	/// </summary>
	bool IsDownloading { get; }

	/// <summary>
	/// Set by the library on the selected and the active cue when the selection changes.
	/// </summary>
	bool ReflowTarget { get; set; }

	bool IsSelected { get; set; }
}

/// <summary>
/// Builds the cue view model that matches a cue's type. The caller owns the result and disposes it.
/// </summary>
public interface IProPresenterCueVMFactory
{
	IProPresenterCueVM Create(ProPresenterCue cue);
}
