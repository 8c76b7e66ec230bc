/*
 * Builds the view models for the input-action tree, passing itself into each group so nested
 * groups and their actions are created the same way, and giving each action item the shared
 * key-gesture prompt.
 */
using Pro.UI.InputActions;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels {
    public class InputActionGroupVMFactory : IInputActionGroupVMFactory {
        
        private readonly IKeyGesturePrompt _prompt;

        public InputActionGroupVMFactory(IKeyGesturePrompt prompt) {
            _prompt = prompt;
        }

        public IInputActionGroupVM Create(InputActionGroupBase group) {
            return new InputActionGroupVM(group, this);
        }

        public IInputActionItemVM Create(InputAction action) {
            return new InputActionItemVM(action, _prompt);
        }
    }
}
