using System;
using System.ComponentModel;

namespace ProPresenter.UI.Plugin.ViewModel
{
    /// <summary>
    /// The main window's view model, shared by the library, playlists, editor, Bible viewer and media
    /// bins: what presentation and slide are active and the main window's view settings.
    /// </summary>
    public partial class RVLayoutViewModel : INotifyPropertyChanged
    {
        private static RVLayoutViewModel _layoutViewModel;
        private static readonly Object _syncLock = new Object();

        private RVLayoutViewModel()
        {
        }

        public static RVLayoutViewModel GetLayoutViewModel()
        {
            if (_layoutViewModel == null)
            {
                lock (_syncLock)
                {
                    if (_layoutViewModel == null)
                        _layoutViewModel = new RVLayoutViewModel();
                }
            }
            return _layoutViewModel;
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
