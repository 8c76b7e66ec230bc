/*
 * Document cue view model for placeholder cues, adding the placeholder, its action and a linked
 * flag.
 */
using ProPresenter.DO.Cues;
using ProPresenter.DO.Actions;

namespace ProPresenter.UI.ViewModels.Library.Cue;

public interface IPlaceholderCueVM : IProPresenterCueVM, IDocumentCueVM
{
	PlaceholderCue Placeholder { get; }
	PlaceholderAction PlaceholderAction { get; }
	bool IsLinked { get; }
}
