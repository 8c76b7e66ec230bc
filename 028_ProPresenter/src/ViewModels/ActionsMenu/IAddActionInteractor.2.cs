/*
 * Declares one step that receives an IAction and returns an IAction result.
 */
using Pro.DO.Triggering;

namespace ProPresenter.ViewModels.ActionsMenu
{
	public interface IAddActionInteractor
	{
		IAction Execute(IAction action);
	}
}
