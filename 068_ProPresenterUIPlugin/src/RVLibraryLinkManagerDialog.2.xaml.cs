/*
 * Runs the preferences linking step for the logged-in cloud account, then binds a
 * CloudLibraryManagerViewModel whose close request closes this window; the two constructors differ
 * only in the migration flag passed to that step. The window sizes itself to the resizer content
 * plus margins.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.UI.Plugin.Resources;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Plugin.Converter;
using CommunicationService;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVLibraryLinkManagerDialog.xaml
    /// </summary>
    public partial class RVLibraryLinkManagerDialog : Window
    {
        public RVLibraryLinkManagerDialog()
        {
            var LoggedInUserAccount = CloudSyncManager.GetInstance().LoggedInUserAccount;
            RVPreferencesDialogViewModel.LinkLocalFolderToCloudFolder(LoggedInUserAccount, isMigratingFromPro5: false);
            var cloudLibraryManagerViewMode = new CloudLibraryManagerViewModel(closeRequestAction: () => this.Close());
            // The data context is set before InitializeComponent, so bindings created from the
            // markup find the view model immediately.
            this.DataContext = cloudLibraryManagerViewMode;
            InitializeComponent();
        }

        /// <summary>
        /// Library Manager Opened after Login from Pro5
        /// </summary>
        /// <param name="isMigratingFromPro5"></param>
        public RVLibraryLinkManagerDialog(bool isMigratingFromPro5)
        {
            var LoggedInUserAccount = CloudSyncManager.GetInstance().LoggedInUserAccount;
            RVPreferencesDialogViewModel.LinkLocalFolderToCloudFolder(LoggedInUserAccount, isMigratingFromPro5);
            var cloudLibraryManagerViewMode = new CloudLibraryManagerViewModel(closeRequestAction: () => this.Close()); 
            this.DataContext = cloudLibraryManagerViewMode;
            InitializeComponent();
        }

        #region EventTriggers

        private void RVResizer_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Only a width change recenters the window, and this step needs Owner to be set. For
            // example, content 400 wide with four 10-pixel side margins gives a 440-wide window,
            // and an owner at Left 100 and 1000 wide puts it at 100 + (1000 - 440) / 2 = 380.
            if((e.NewSize.Width - e.PreviousSize.Width) != 0)
            {
                this.Width = e.NewSize.Width + resizer.Margin.Left + mainBorder.Margin.Left + resizer.Margin.Right + mainBorder.Margin.Right;
                this.Left = this.Owner.Left + ((this.Owner.Width - this.Width) / 2);
            }
            // Height is recomputed on every size change, so vertical growth of the content resizes
            // the window without moving it.
            this.Height = e.NewSize.Height + resizer.Margin.Top + mainBorder.Margin.Top + resizer.Margin.Bottom + mainBorder.Margin.Bottom;
        }

        private void ComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            var dataContext =  this.DataContext as CloudLibraryManagerViewModel;
            // When the combo box loads, the linkage selection command runs once if it can execute,
            // so the initial selection is processed.
            if(dataContext.CloudLinkageSelectionChangedCommand.CanExecute(null))
            {
                dataContext.CloudLinkageSelectionChangedCommand.Execute(null);
            }
        }

        #endregion
    }
}
