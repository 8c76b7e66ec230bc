/*
 * Hosts an RVLibraryAddNewCloudViewModel as its data context. When the view model raises
 * CloseDialog, the caller's Refresh callback runs and then the window closes; the button handler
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

namespace ProPresenter.UI.Plugin
{
  public partial class RVLibraryAddNewCloud: Window
  {
    public RVLibraryAddNewCloudViewModel rvlibraryaddnewcloudviewmodel {
      get; set;
    }
    public RVLibraryAddNewCloud(Action Refresh)
    {
      InitializeComponent();
      rvlibraryaddnewcloudviewmodel = new RVLibraryAddNewCloudViewModel();
      this.DataContext = rvlibraryaddnewcloudviewmodel;
      // Refresh is invoked without a null check, so callers must pass a non-null action.
      rvlibraryaddnewcloudviewmodel.CloseDialog += (() => { Refresh(); Close(); });
    }

    private void RVButton_Click(object sender, RoutedEventArgs e)
    {
      this.Close();
    }
  }
}
