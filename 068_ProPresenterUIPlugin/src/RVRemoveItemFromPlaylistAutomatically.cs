/*
 * A dialog window that builds a view model from a file name, routes the close command to it, and
 * closes itself when the view model raises CloseDialog.
 */
using System.Windows;
using System.Windows.Input;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Common;
using ProPresenter.BO.Common;
using ProPresenter.UI.Plugin.ViewModel;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVRemoveItemFromPlaylistAutomatically.xaml
    /// </summary>
    public partial class RVRemoveItemFromPlaylistAutomatically : RVWindow
    {
        public RVRemoveItemFromPlaylistAutomatically(string fileName)
        {
            InitializeComponent();
            
            // The view model owns the dialog's logic; the window only wires it up and reacts to
            // its close request.
            RVRemoveItemFromPlaylistViewModel viewModel = new RVRemoveItemFromPlaylistViewModel(fileName);
            // Binds the static routed CloseCommand to this view model instance's handler, so XAML
            // elements that invoke it reach this view model.
            CommandBindings.Add(new CommandBinding(RVRemoveItemFromPlaylistViewModel.CloseCommand, viewModel.CloseCommand_Executed));
            // Without this subscription the view model could ask to close but the window would
            // stay open.
            viewModel.CloseDialog += new System.EventHandler(ViewModel_CloseDialog);
            DataContext = viewModel;
        }

        /// <summary>
        /// Close dialog
        /// </summary>
        private void ViewModel_CloseDialog(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}
