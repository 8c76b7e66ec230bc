/*
 * Builds the key mapping view models. Group view models receive this factory, so nested groups and
 * their actions are built the same way, and each action item gets the shared prompt.
 */
using Pro.UI.InputActions;
using ProPresenter.UI.ViewModels.KeyMapping;

namespace ProPresenter.ViewModels.KeyMapping
{
	public class InputActionGroupVMFactory : IInputActionGroupVMFactory
	{
		private readonly IKeyGesturePrompt _prompt;
		public InputActionGroupVMFactory(IKeyGesturePrompt prompt)
		{
			_prompt = prompt;
		}
		public IInputActionGroupVM Create(InputActionGroupBase group)
		{
			return new InputActionGroupVM(group, this);
		}

		public IInputActionItemVM Create(InputAction action)
		{
			return new InputActionItemVM(action, _prompt);
		}
	}
}
