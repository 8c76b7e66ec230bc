/*
 * A confirm-delete window whose Result tells the caller which choice closed it: true for delete,
 * false for cancel.
 */
using System.Windows;
using System.Windows.Input;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVRemovePlaylistAlert.xaml
    /// </summary>
    public partial class RVRemovePlaylistAlert : RVWindow
    {
        #region Constructor
        public RVRemovePlaylistAlert()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Can be used to get the delete return result
        /// </summary>
        public bool Result
        {
            // Stays false if the window is closed some other way, such as the title bar, so a
            // caller reading it sees that as "not deleted".
            get;
            set;
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Handlers for the delete and cancel commands; each sets Result before closing so the
        /// caller reads it after the window returns.
        /// </summary>
        private void DeleteCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Result = true;
            this.Close();
        }

        private void CancelCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Result = false;
            this.Close();
        }


        /// <summary>
        /// Focuses the delete button once loaded, making Enter or Space confirm the delete by
        /// default.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            DeleteButton.Focus();
        }
        #endregion
    }
}
