/*
 * Whenever keyboard focus enters this settings view, it runs the labels view model's focus
 * command.
 */
using Pro.UI.Utility;

namespace ProPresenter.UI.Settings.PageTemplates.Labels {
    
    
    public partial class LabelsSettingsView : System.Windows.Controls.UserControl {


        public LabelsSettingsView() {
            this.InitializeComponent();

            // GotKeyboardFocus bubbles, so focus moving into any child element also fires this.
            this.GotKeyboardFocus += LabelsSettingsView_GotKeyboardFocus;
        }

        private void LabelsSettingsView_GotKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e) {
            this.OnGotFocus();
        }

        private void OnGotFocus() {
            // If the DataContext is another type or the command is null, nothing happens.
            if (this.DataContext is ViewModels.Settings.Pages.Labels.ILabelsSettingsVM vm)
                vm.GotFocusCommand?.Invoke();
        }
    }
}
