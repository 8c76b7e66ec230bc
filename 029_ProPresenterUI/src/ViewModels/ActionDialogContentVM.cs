/*
 * Pairs an action dialog's content view model with a context that supplies the action, its
 * repository, other repositories and an OnDone step. The view model receives the context through
 * SetContext.
 */
using System.Collections.Generic;
using ProPresenter.DO.Actions;
using Pro.DO.Triggering;

namespace ProPresenter.UI.ViewModels;

public interface IActionDialogContentVM
{
	IActionRepository ActionStore { get; }
	IAction Action { get; }
	void SetContext(IActionDialogContext context);
	void OnDone();
}

public interface IActionDialogContext
{
	IActionRepository ActionStore { get; }
	List<IActionRepository> OtherActionStores { get; }
	IAction Action { get; }
	void OnDone();
}
