/*
 * Takes an action and returns an action, which may be a different instance.
 */
using Pro.DO.Triggering;

namespace ProPresenter.ViewModels.ActionsMenu;

public interface IAddActionInteractor
{
    IAction Execute(IAction action);
}
