/*
 * Hosts a XAML-defined user control; the constructor loads the markup, calls its three setup
 * methods in a fixed order and then names the instance "librarySettingsControl".
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.Common;
using ProPresenter.UI.Common;

using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.Common;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVLibrarySettingsControl.xaml
    /// </summary>
    public partial class RVLibrarySettingsControl : UserControl
    {
        #region Constructor
        /// <summary>
        /// Construct a RVLibrarySettingsControl.
        /// </summary>
        public RVLibrarySettingsControl()
        {
            InitializeComponent();
            Initialize();
            AttachCommands();
            AttachEvents();
            // Assigned after InitializeComponent, so this name is the one the control keeps even
            // if the markup gives its root element another name.
            this.Name = "librarySettingsControl";
        }

        #endregion

        #region Methods

        private void AttachCommands()
        {
        }

        private void AttachEvents()
        {
        }

        private void Initialize()
        {
        }

        #endregion

        #region CheckBox Event Handler

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
        }
        #endregion
    }
}
