/*
 * A bindable record for one download. Its status text and state notify listeners on every set, so
 * a list bound in the UI follows the download as it progresses.
 */
using System.ComponentModel;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// One download of the download manager: where it is saved, its state and the status text shown.
    /// </summary>
    public class DownLoadFileInfo : INotifyPropertyChanged
    {
        private string _dlStatus;
        private DownloadingStatusEnum _downloadingStatus;

        /// <summary>
        /// A plain auto-property: changing it later raises no PropertyChanged, so bindings keep the
        /// old path.
        /// </summary>
        public string DLSavingPath { get; set; }

        public string DLStatus
        {
            get { return _dlStatus; }
            set
            {
                _dlStatus = value;
                // Raised on every assignment, even when the value is unchanged. The name string
                // must match the property name for bindings to react.
                OnPropertyChanged("DLStatus");
            }
        }

        public DownloadingStatusEnum DownloadingStatus
        {
            get { return _downloadingStatus; }
            set
            {
                _downloadingStatus = value;
                OnPropertyChanged("DownloadingStatus");
            }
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
