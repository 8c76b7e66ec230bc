/*
 * Backs a confirmation dialog about removing a file from a playlist. It keeps the file name given
 * at construction and builds the dialog message from a resource format string. Running the close
 * command only raises CloseDialog, which leaves closing the window to the view.
 */
using System;
using System.Windows;
using System.Windows.Input;
using ProPresenter.UI.Plugin.Resources;

namespace ProPresenter.UI.Plugin.ViewModel
{
    public class RVRemoveItemFromPlaylistViewModel
    {
        #region Close Dialog

        public event EventHandler CloseDialog;

        private void OnCloseDialog()
        {
            if (CloseDialog != null)
                CloseDialog(this, new EventArgs());
        }

        #endregion Close Dialog

        #region CloseCommand

        /// <summary>
        /// Static, so all dialogs share one command. CloseCommand_Executed has the shape of an
        /// Executed handler, so it can be bound to this command.
        /// </summary>
        public static RoutedUICommand CloseCommand = new RoutedUICommand();

        // Don't do anything, just shuts down the window.
        public void CloseCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            OnCloseDialog(); // Only raises CloseDialog if it isn't null. 
        }

        #endregion CloseCommand

        #region Constructors

        public RVRemoveItemFromPlaylistViewModel(string fileName)
        {
            FileName = fileName;
        }

        #endregion Constructors

        #region Bindable Properties

        private string FileName { get; set; }

        public string Message
        {
            get
            {
                // FileName fills the resource's format placeholder, and a null name formats as
                // empty text.
                return string.Format(PluginResources.TITLE_DELETION_FROM_PLAYLIST, FileName);
            }
        }

        #endregion Bindable Properties
    }
}
