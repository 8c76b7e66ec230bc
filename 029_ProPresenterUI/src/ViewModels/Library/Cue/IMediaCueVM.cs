/*
 * Cue view model for media cues that is also a file resource, exposing the media cue and several
 * MediaAction roles.
 */
using Pro.DO.Storage;

using ProPresenter.DO.Cues;
using ProPresenter.DO.Actions;

namespace ProPresenter.UI.ViewModels.Library.Cue;

public interface IMediaCueVM : IProPresenterCueVM, IFileResource
{
	MediaCue Media { get; }
	MediaAction MediaAction { get; }
	MediaAction PrimaryMediaAction { get; }
	MediaAction DurationAction { get; }
	bool HasPrimaryMedia { get; }
}
