/*
 * Window for linking local library folders with cloud folders. Each constructor first runs the
 * static link step for the logged-in cloud account. It then sets a CloudLibraryManagerViewModel as
 * the data context before the XAML loads, giving it a callback that closes this window. The window
 * sizes itself around the inner resizer and, once the combo box loads, runs the view model's
 * selection command if that command can execute.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Plugin.Resources;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;

namespace ProPresenter.UI.Plugin
{
  /// <summary>
  /// Interaction logic for RVLibraryLinkManagerDialog.xaml
  /// </summary>
  public partial class RVLibraryLinkManagerDialog : Window
  {

    /// <summary>
    /// Behaves the same as the bool constructor called with false.
    /// </summary>
    public RVLibraryLinkManagerDialog()
    {
      CloudAccountInfo loggedInUser = CloudSyncManager.GetInstance().LoggedInUserAccount;
      RVPreferencesDialogViewModel.LinkLocalFolderToCloudFolder(loggedInUser, false);
      Action CloseDialog = null;
      CloseDialog = () =>
      {
        this.Close();
      };
      this.DataContext = new CloudLibraryManagerViewModel(CloseDialog);
      InitializeComponent();
    }

    public RVLibraryLinkManagerDialog(bool isMigratingFromPro5)
    {
      CloudAccountInfo loggedInUser = CloudSyncManager.GetInstance().LoggedInUserAccount;
      RVPreferencesDialogViewModel.LinkLocalFolderToCloudFolder(loggedInUser, isMigratingFromPro5);
      Action CloseDialog = null;
      CloseDialog = () =>
      {
        this.Close();
      };
      this.DataContext = new CloudLibraryManagerViewModel(CloseDialog);
      InitializeComponent();
    }


    private void RVResizer_SizeChanged(object sender, SizeChangedEventArgs e)
    {
      // Resize the horizontal width
      if ((e.NewSize.Width - e.PreviousSize.Width) != 0)
      {
        // Outer width is the inner width plus both side margins of resizer and mainBorder. An
        // inner width of 400 with margins of 10 and 5 on each side gives 430. With an owner at
        // left 100 and width 1000, the window then moves to 385 to stay centred.
        this.Width = e.NewSize.Width + this.resizer.Margin.Left + this.mainBorder.Margin.Left + this.resizer.Margin.Right + this.mainBorder.Margin.Right;
        this.Left = this.Owner.Left + (this.Owner.Width - this.Width) / 2;
      }

      // Resize the vertical height
      this.Height = e.NewSize.Height + this.resizer.Margin.Top + this.mainBorder.Margin.Top + this.resizer.Margin.Bottom + this.mainBorder.Margin.Bottom;
    }

    private void ComboBox_Loaded(object sender, RoutedEventArgs e)
    {
      CloudLibraryManagerViewModel viewModel = this.DataContext as CloudLibraryManagerViewModel;
      if (viewModel.CloudLinkageSelectionChangedCommand.CanExecute(null))
      {
        viewModel.CloudLinkageSelectionChangedCommand.Execute(null);
      }
    }
  }
}
