using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Common;
using System.Windows.Forms;
using ProPresenter.UI.Plugin.ViewModel;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVLibraryAddNewLocal.xaml
    /// </summary>
    public partial class RVLibraryAddNewLocal : Window
    {
        public RVLibraryAddNewLocalViewModel rvlibraryaddnewlocalviewmodel { get; set; }

        /// <summary>
        /// Refresh runs only when the view model raises CloseDialog. Cancel closes without it.
        /// </summary>
        public RVLibraryAddNewLocal(Action Refresh)
        {
            InitializeComponent();
            this.DataContext = rvlibraryaddnewlocalviewmodel = new RVLibraryAddNewLocalViewModel();
            rvlibraryaddnewlocalviewmodel.CloseDialog += () =>
            {
                Refresh();
                this.Close();
            };
        }


        private void FolderNaviBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Cancelling the browser leaves the path as it was.
                // UpdateSource pushes the text into the bound view-model property. Any exception,
                // including a missing binding, is shown in a message box.
                FolderBrowserDialog folderBrowseDialog = new FolderBrowserDialog();
                if (folderBrowseDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                LocalLibTxtBlock.Text = folderBrowseDialog.SelectedPath;
                BindingExpression bindingExpr = BindingOperations.GetBindingExpression(LocalLibTxtBlock, TextBlock.TextProperty);
                bindingExpr.UpdateSource();
            }
            catch (Exception ex)
            {
                RVMessageBox.Show(ex.Message);
            }
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
