/*
 * Creates view models through two Create overloads: one for an input action group, one for a
 * single input action.
 */
using ProPresenter.UI.ViewModels.KeyMapping;
using Pro.UI.InputActions;

namespace ProPresenter.ViewModels.KeyMapping
{
	public interface IInputActionGroupVMFactory
	{
		IInputActionGroupVM Create(InputActionGroupBase group);
		IInputActionItemVM Create(InputAction action);
	}
}
