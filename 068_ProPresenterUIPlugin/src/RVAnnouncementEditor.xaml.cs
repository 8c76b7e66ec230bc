using System.ComponentModel;
using System.Windows;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.ViewModel;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// The messages window: the messages to pick from, shown on or hidden from the output. One
    /// window; closing it only hides it.
    /// </summary>
    public partial class RVAnnouncementEditor : RVWindow
    {
        private static RVAnnouncementEditor _instance;

        private RVAnnouncementEditor()
        {
            InitializeComponent();
            AnnounceVM = new RVAnnouncementViewModel();
            DataContext = AnnounceVM;
        }

        public static RVAnnouncementEditor GetInstance()
        {
            return _instance ?? (_instance = new RVAnnouncementEditor());
        }

        public RVAnnouncementViewModel AnnounceVM { get; private set; }

        /// <summary>Takes the selected message off the output.</summary>
        public void HideMessage()
        {
            AnnounceVM.HideAnnouncement(AnnounceVM.SelectedMessage);
        }

        private void Show_Click(object sender, RoutedEventArgs e)
        {
            AnnounceVM.DisplayAnnouncement(AnnounceVM.SelectedMessage, null);
        }

        private void Hide_Click(object sender, RoutedEventArgs e)
        {
            HideMessage();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            e.Cancel = true;
            Hide();
        }
    }
}
