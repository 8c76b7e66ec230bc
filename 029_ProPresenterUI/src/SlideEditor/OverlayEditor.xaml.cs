/*
 * Sends Escape to the overlay view model's EscapeCommand and focuses the text box whenever its
 * visibility changes.
 */
using Pro.UI.Utility;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.UI.SlideEditor
{
    /// <summary>
    /// Interaction logic for OverlayEditor.xaml
    /// </summary>
    public partial class OverlayEditor
    {
        public OverlayEditor()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// The base handler is not called and e.Handled is not set, so the key keeps routing.
        /// </summary>
        protected override void OnPreviewKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Escape && this.DataContext is OverlayEditorVM vm)
            {
                vm.EscapeCommand.Invoke();
            }
        }

        private void textBox_IsVisibleChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
           // Runs on both showing and hiding because e.NewValue is not checked.
           this.textBox.Focus();
        }
    }
}
