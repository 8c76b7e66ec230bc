using System;
using System.Windows;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.ViewModel;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// The about window: the program's name, version and copyright and this computer's system
    /// information against the requirements. One window at a time; a closed one is made anew.
    /// </summary>
    public partial class RVAboutProPresenter : RVWindow
    {
        private static RVAboutProPresenter _instance;

        private RVAboutProPresenter()
        {
            InitializeComponent();
            DataContext = new RVAboutProPresenterViewModel();
        }

        public static RVAboutProPresenter GetInstance()
        {
            return _instance ?? (_instance = new RVAboutProPresenter());
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            _instance = null;
        }

        private void OK_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
