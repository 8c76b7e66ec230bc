/*
 * Asks the user to confirm removing a playlist. Delete sets Result to true and Cancel sets it to
 * false, and each then closes the window. Callers read Result after the window has closed. If the
 * window is closed some other way, Result keeps its default of false.
 */
using ProPresenter.UI.Common;
using System.Windows;
using System.Windows.Input;

namespace ProPresenter.UI.Plugin
{
    public partial class RVRemovePlaylistAlert : RVWindow
    {
        #region Properties

        // This is the result that will be sent back to the caller.
        // It is either true or false
        public bool Result { get; set; }

        #endregion Properties

        #region Initialization

        public RVRemovePlaylistAlert()
        {
            this.InitializeComponent();
        }

        #endregion Initialization

        #region Event Handlers

        private void DeleteCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.Result = true;

            this.Close();
        }

        private void CancelCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.Result = false;

            this.Close();
        }

        #endregion Event Handlers

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Puts keyboard focus on the Delete button when the window first loads.
            DeleteButton.Focus();
        }
    }
}
