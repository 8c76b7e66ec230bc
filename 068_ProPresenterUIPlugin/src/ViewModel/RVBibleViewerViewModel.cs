using System.ComponentModel;

namespace ProPresenter.UI.Plugin.ViewModel
{
    /// <summary>
    /// The Bible viewer's view model (its DataContext): the passage searched for, the presentation
    /// built from it and the slide shown.
    /// </summary>
    public partial class RVBibleViewerViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
