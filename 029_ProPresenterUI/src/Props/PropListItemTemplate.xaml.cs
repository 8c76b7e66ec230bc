/*
 * List item control that toggles its prop on a plain left click. A press arms a flag, and the
 * release invokes the bound toggle command with the item's view model only if the flag is armed,
 * Ctrl is up and the click did not hit a button.
 */
using Pro.Common.Utility;
using Pro.UI.Components;
using Pro.UI.Utility;
using ProPresenter.UI.ViewModels.Props;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace ProPresenter.UI.Props
{
    public partial class PropListItemTemplate : UserControl
    {
        /// <summary>
        /// Armed only by a press on this control, so a release that started elsewhere does not
        /// toggle.
        /// </summary>
        private bool _canToggle;

        public ICommand<IPropCueVM> TogglePropCommand
        {
            get => (ICommand<IPropCueVM>)GetValue(TogglePropCommandProperty);
            set => SetValue(TogglePropCommandProperty, value);
        }

        public static readonly DependencyProperty TogglePropCommandProperty =
            DependencyProperty.Register(
                nameof(TogglePropCommand),
                typeof(ICommand<IPropCueVM>),
                typeof(PropListItemTemplate));

        public PropListItemTemplate()
        {
            InitializeComponent();
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            if (e.OriginalSource is not ButtonBase &&
                !KeyboardHelper.IsModifierPressed(ModifierKeys.Control) && _canToggle)
            {
                TogglePropCommand?.Invoke(DataContext as IPropCueVM);

                e.Handled = true;
            }

            // Cleared on every release, so one press gives at most one toggle.
            _canToggle = false;
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            _canToggle = true;
        }
    }
}
