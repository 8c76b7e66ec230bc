/*
 * PCO cue view model built on the document cue contract, adding the PCO cue, its action, a header
 * action and an item type.
 */
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Actions.PCO;
using ProPresenter.DO.PCO;

namespace ProPresenter.UI.ViewModels.Library.Cue;

public interface IPcoCueVM : IProPresenterCueVM, IDocumentCueVM
{
	PCOCueBase Pco { get; }
	PCOActionBase PCOAction { get; }
	HeaderAction HeaderAction { get; }
	PCOItemType PCOItemType { get; }
}
