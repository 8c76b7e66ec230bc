/*
 * A window that records which edition choice was clicked and then closes, so its three flags hold
 * the choice after it shuts. GetInstance hands out one shared window, and closing clears that
 * shared reference, so the next GetInstance call builds a fresh window whose flags all start
 * false. Each button handler sets only its own flag before calling Close, so one click on a fresh
 * window leaves exactly one flag true.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.BO.Registration;
using ProPresenter.BO.Common;

namespace ProPresenter.ViewModel
{
    /// <summary>
    /// Interaction logic for RVNivBibleInstallationWindow.xaml
    /// </summary>
    public partial class RVNivBibleInstallationWindow : Window
    {
        /// <summary>
        /// Shared window returned by GetInstance; OnClosing resets it to null so a closed window is
        /// not handed out again.
        /// </summary>
        private static RVNivBibleInstallationWindow _instance;

        private bool _isInstall1984Only = false;
        public bool IsInstall1984Only
        {
            get { return _isInstall1984Only; }
            set { _isInstall1984Only = value; }
        }
        
        private bool _isInstall2011Only = false;
        public bool IsInstall2011Only
        {
            get { return _isInstall2011Only; }
            set { _isInstall2011Only = value; }
        }

        private bool _isInstallBoth = false;
        public bool IsInstallBoth
        {
            get { return _isInstallBoth; }
            set { _isInstallBoth = value; }
        }
        
        public RVNivBibleInstallationWindow()
        {
            Initialize();
            InitializeComponent();
        }

        public static RVNivBibleInstallationWindow GetInstance()
        {
            if (_instance == null)
                _instance = new RVNivBibleInstallationWindow();
            return _instance;
        }

        private void Initialize()
        {

        }
        
        /// <summary>
        /// Base handling runs first, then the shared reference is dropped, so a later GetInstance
        /// call creates a new window.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            _instance = null;
        }

        private void InstallBoth_Click(object sender, RoutedEventArgs e)
        {
            this.IsInstallBoth = true;
            this.Close();
        }
        
        private void Install2011Version_Click(object sender, RoutedEventArgs e)
        {
            this.IsInstall2011Only = true;
            this.Close();
        }

        private void Install1984Version_Click(object sender, RoutedEventArgs e)
        {
            this.IsInstall1984Only = true;
            this.Close();
        }
    }
}
