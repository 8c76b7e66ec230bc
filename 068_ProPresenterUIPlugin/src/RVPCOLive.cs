using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// The one window of the plan followed live: it shows the plan playlist chosen for it and is
    /// shown or hidden by the toolbar; closing only hides it.
    /// </summary>
    public class RVPCOLive : Window, INotifyPropertyChanged
    {
        private static RVPCOLive _instance;
        private RVPCOPlaylist _currentPCOItem;

        private RVPCOLive()
        {
            Width = 400;
            Height = 300;
            ShowInTaskbar = false;
            TextBlock planName = new TextBlock { Margin = new Thickness(10), TextWrapping = TextWrapping.Wrap };
            planName.SetBinding(TextBlock.TextProperty, new Binding("CurrentPCOItem.Name") { Source = this });
            Content = planName;
            RVWindow.SetupOwnerToMainWindow(this);
        }

        public static RVPCOLive GetInstance()
        {
            if (_instance == null)
            {
                _instance = new RVPCOLive();
            }
            return _instance;
        }

        /// <summary>The plan playlist followed.</summary>
        public RVPCOPlaylist CurrentPCOItem
        {
            get { return _currentPCOItem; }
            set
            {
                _currentPCOItem = value;
                Title = value == null ? string.Empty : value.Name;
                OnPropertyChanged("CurrentPCOItem");
            }
        }

        public bool IsCurrentlyVisible
        {
            get { return IsVisible; }
        }

        public void ToggleVisibility()
        {
            if (IsVisible)
                Hide();
            else
                Show();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            // Hidden, not closed: the one instance is shown again later.
            e.Cancel = true;
            Hide();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
