namespace ProPresenter.UI.Plugin.Sync_Cloud
    {
    using System.Windows;

    /// <summary>
    /// Interaction logic for WaitDialog.xaml
    /// </summary>
    public partial class WaitDialog : Window
        {
        /// <summary>
        /// The window holds no state. The caller decides when it is shown and closed.
        /// </summary>
        public WaitDialog()
            {
            this.InitializeComponent();
            }
        }
    }
