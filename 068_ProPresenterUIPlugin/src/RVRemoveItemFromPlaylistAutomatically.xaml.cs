/*
 * Opens a window for one file name and leaves the decision to close it to a view model. The window
 * binds the view model's static close command to the view model's handler, and closes itself when
 * the view model raises CloseDialog.
 */
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.ViewModel;
using System;
using System.Windows;
using System.Windows.Input;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVRemoveItemFromPlaylistAutomatically.xaml
    /// </summary>
    public partial class RVRemoveItemFromPlaylistAutomatically : RVWindow
    {
        public RVRemoveItemFromPlaylistAutomatically(string fileName)
        {
            this.InitializeComponent();

            RVRemoveItemFromPlaylistViewModel viewModel = new RVRemoveItemFromPlaylistViewModel(fileName);

            // Binding at window level lets the command reach the handler from any control inside
            // the window.
            this.CommandBindings.Add(new CommandBinding(RVRemoveItemFromPlaylistViewModel.CloseCommand,
                                         viewModel.CloseCommand_Executed));

            viewModel.CloseDialog += new EventHandler(ViewModel_CloseDialog);

            // The DataContext is set after the command and the event are wired.
            this.DataContext = viewModel;
        }

        private void ViewModel_CloseDialog(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
