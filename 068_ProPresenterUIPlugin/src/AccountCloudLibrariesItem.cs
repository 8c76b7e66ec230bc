/*
 * Holds one cloud library entry with a display name, a numeric id and a selection flag. Only
 * IsSelected raises PropertyChanged, so a binding sees selection changes but not later changes to
 * Name or CloudLibraryId.
 */
using System.ComponentModel;

namespace ProPresenter.UI.Plugin
{
    public class AccountCloudLibrariesItem : INotifyPropertyChanged
    {
        private int cloudlibraryid;
        private bool isselected;

        public string Name { get; set; }

        public bool IsSelected
        {
            get { return isselected; }
            set
            {
                this.isselected = value;
                OnPropertyChanged("IsSelected");
            }
        }
        public int CloudLibraryId
        {
            get { return this.cloudlibraryid; }
            set { this.cloudlibraryid = value; }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            // Reading the event into a local before the null check keeps the check and the call on
            // the same delegate.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
        }
    }
}
