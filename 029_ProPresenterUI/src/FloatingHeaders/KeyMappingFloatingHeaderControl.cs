/*
 * Specializes the floating header control for input action group view models held in an immutable
 * observable collection; the constructor adds nothing.
 */
using Pro.Common.Collections;
using Pro.UI.Controls;
using ProPresenter.UI.ViewModels.KeyMapping;

namespace ProPresenter.UI.FloatingHeaders
{
    public class KeyMappingFloatingHeaderControl : FloatingHeaderControl<IInputActionGroupVM, ImmutableObservableCollection<IInputActionGroupVM>>
    {
        public KeyMappingFloatingHeaderControl()
        {
        }
    }
}
