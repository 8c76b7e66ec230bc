/*
 * Cue view model for header cues, exposing the header cue and its action.
 */
using ProPresenter.DO.Cues;
using ProPresenter.DO.Actions;

namespace ProPresenter.UI.ViewModels.Library.Cue;

public interface IHeaderCueVM : IProPresenterCueVM
{
	HeaderCue Header { get; }
	HeaderAction HeaderAction { get; }
}
