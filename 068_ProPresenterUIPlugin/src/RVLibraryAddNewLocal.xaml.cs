/*
 * Hosts an RVLibraryAddNewLocalViewModel and lets the user pick a local folder with the WinForms
 * folder browser. The chosen path is written into the bound text block and pushed to the view
 * model. When the view model raises CloseDialog, Refresh runs before the window closes; Cancel
 * closes without refreshing.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Importer;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.Common.Tools;
using ProPresenter.BO.DBengine.Entities;
using ProPresenter.BO.Restful;
using ProPresenter.BO.Session;
using ProPresenter.BO.Session.DataModel;
using ProPresenter.BO.Session.Network;
using ProPresenter.BO.Session.Network.RemoteCommands;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.Resources;
using ProPresenter.UI.Plugin.ViewModel;
using System;
using System.Windows;
using Microsoft.Win32;
using Ionic.Zip;
using System.Net.Sockets;
using ProPresenter.BO.RenderingEngine.Entities.Base;
using System.Windows.Forms;

namespace ProPresenter.UI.Plugin
{
  public partial class RVLibraryAddNewLocal : Window
  {
    public RVLibraryAddNewLocalViewModel rvlibraryaddnewlocalviewmodel{get; set;}
      public RVLibraryAddNewLocal(Action Refresh)
    {
      InitializeComponent();
      this.DataContext = rvlibraryaddnewlocalviewmodel = new RVLibraryAddNewLocalViewModel();
      rvlibraryaddnewlocalviewmodel.CloseDialog += (()=> { Refresh(); Close(); });
    }

    private void FolderNaviBtn_Click(object sender, RoutedEventArgs e)
    {
        try
        {
              
            System.Windows.Forms.FolderBrowserDialog folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
          
            // Any result other than OK, such as Cancel, leaves the current path untouched.
            if (folderBrowser.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            LocalLibTxtBlock.Text = folderBrowser.SelectedPath;
            // UpdateSource copies the text block's new Text into the binding source so the view
            // model sees the path. If Text has no binding, the expression is null and the call
            // throws.
            System.Windows.Data.BindingExpression bindrxp = System.Windows.Data.BindingOperations.GetBindingExpression(this.LocalLibTxtBlock, System.Windows.Controls.TextBlock.TextProperty);
            bindrxp.UpdateSource();

            
        }
        catch(Exception ex)
        {
            // Failures from the dialog or the binding are shown as a message instead of
            // propagating.
            RVMessageBox.Show(ex.Message, null);
        }
    }

      private void Cancel_Click(object sender, RoutedEventArgs e)
      {
          this.Close();
      }

  }
}
