using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Windows.Media;

namespace ProPresenter.BO.Common
{
    /// <summary>
    /// A label with a colour, as slides, groups and arrangements carry them.
    /// </summary>
    [DataContract]
    public class RVColoredLabel : INotifyPropertyChanged
    {
        private string _label = string.Empty;
        private Color _labelColor = Colors.White;

        public RVColoredLabel()
        {
        }

        public RVColoredLabel(string label, Color labelColor)
        {
            _label = label;
            _labelColor = labelColor;
        }

        [DataMember]
        public string Label
        {
            get { return _label; }
            set
            {
                _label = value;
                OnPropertyChanged("Label");
            }
        }

        [DataMember]
        public Color LabelColor
        {
            get { return _labelColor; }
            set
            {
                _labelColor = value;
                OnPropertyChanged("LabelColor");
            }
        }

        private string _hotKeyValue;

        /// <summary>The key that triggers the group with this label; null for none.</summary>
        [DataMember]
        public string HotKeyValue
        {
            get { return _hotKeyValue; }
            set
            {
                _hotKeyValue = value;
                OnPropertyChanged("HotKeyValue");
            }
        }

        private ObservableCollection<string> _pcoKeys = new ObservableCollection<string>();

        /// <summary>The Planning Center item names matched to this group label.</summary>
        [DataMember]
        public ObservableCollection<string> PCOKeys
        {
            get { return _pcoKeys ?? (_pcoKeys = new ObservableCollection<string>()); }
            set { _pcoKeys = value; }
        }

        private System.Guid _id = System.Guid.NewGuid();

        /// <summary>Tells the labels apart in the preferences (e.g. whose hot key was changed).</summary>
        [DataMember]
        public System.Guid ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>Raised to warn that a group hot key is already taken.</summary>
        public static event ProPresenter.BO.Common.Preferences.DisplayGroupHotKeyAlert _displayGroupHotKeyAlert;

        /// <summary>Whether the label is in the preferences' list of group labels.</summary>
        public bool IsAdded { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
