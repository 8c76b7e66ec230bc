/*
 * Holds the recorder's settings for data binding: save path, codec, frame rate and output size,
 * each a selected value beside a list of options. A single shared instance comes from Instance
 * through double-checked locking, though the public constructor also allows separate instances.
 * The constructor fills the lists with one codec, 30 and 60 fps, four fixed sizes plus the screen
 * size, and selects the first entry of each. The selected-value setters raise PropertyChanged,
 * while the list setters replace the collection without notifying.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using ProPresenter.ViewModel;
using ProPresenter.UI.Common;
using ProPresenter.BO.Common;

namespace ProPresenter.UI.Plugin.Recorder
{
    public class RVOutputRecorderViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Empty rather than null; the recorder treats a blank path as missing and will not start.
        /// </summary>
        private string _saveFilePath = string.Empty;
        /// <summary>
        /// -1 means no selection.
        /// </summary>
        private int _selectedCodecIndex = -1;
        private bool isrecording;
        private RelayCommand record;
        /// <summary>
        /// -1 means no size selected; RecordButton_Click refuses to start while it is -1.
        /// </summary>
        private int _selectedSizeIndex = -1;
        private string _selectedCodec;
        private ObservableCollection<string> _codecs;
        private int _selectedFPS;
        private ObservableCollection<int> _FPSs;
        private string _selectedSize;
        private ObservableCollection<string> _sizes;

        public string SaveFilePath
        {
            get { return this._saveFilePath; }
            set
            {
                this._saveFilePath = value;
                NotifyPropertyChanged("SaveFilePath");
            }
        }

        public int SelectedCodecIndex
        {
            get { return this._selectedCodecIndex; }
            set
            {
                this._selectedCodecIndex = value;
                NotifyPropertyChanged("SelectedCodecIndex");
            }
        }

        public string SelectedCodec
        {
            get
            {
                return _selectedCodec;
            }
            set
            {
                _selectedCodec = value; NotifyPropertyChanged("SelectedCodec");
            }
        }

        /// <summary>
        /// Created lazily on first read, so the constructor can Add to it directly.
        /// </summary>
        public ObservableCollection<string> Codecs
        {
            get
            {
                if (_codecs == null)
                {
                    _codecs = new ObservableCollection<string>();
                }
                return _codecs;
            }
            set
            {
                _codecs = value;
            }
        }

        /// <summary>
        /// 0 means no frame rate chosen, which also blocks recording.
        /// </summary>
        public int SelectedFPS
        {
            get
            {
                return _selectedFPS;
            }
            set
            {
                _selectedFPS = value; NotifyPropertyChanged("SelectedFPS");
            }
        }

        public ObservableCollection<int> FPSs
        {
            get
            {
                if (_FPSs == null)
                {
                    _FPSs = new ObservableCollection<int>();
                }
                return _FPSs;
            }
            set
            {
                _FPSs = value;
            }
        }

        /// <summary>
        /// Positions must line up with GetDimensionsForSizeIndex cases 0 to 3; position 4 uses the
        /// engine's own output size.
        /// </summary>
        public int SelectedSizeIndex
        {
            get { return this._selectedSizeIndex; }
            set
            {
                this._selectedSizeIndex = value;
                NotifyPropertyChanged("SelectedSizeIndex");
            }
        }

        public string SelectedSize
        {
            get
            {
                return _selectedSize;
            }
            set
            {
                _selectedSize = value; NotifyPropertyChanged("SelectedSize");
            }
        }

        public ObservableCollection<string> Sizes
        {
            get
            {
                if (_sizes == null)
                {
                    _sizes = new ObservableCollection<string>();
                }
                return _sizes;
            }
            set
            {
                _sizes = value;
            }
        }

        private static object _lockObject = new object();
        /// <summary>
        /// Volatile so that a thread reading outside the lock sees a fully constructed instance.
        /// </summary>
        static volatile RVOutputRecorderViewModel _instance;
        /// <summary>
        /// The first null check avoids the lock once the instance exists; the second check inside
        /// the lock stops two threads from both creating one.
        /// </summary>
        public static RVOutputRecorderViewModel Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lockObject)
                    {
                        if (_instance == null)
                        {
                            _instance = new RVOutputRecorderViewModel();
                        }
                    }
                }
                return _instance;
            }
        }

        public RVOutputRecorderViewModel()
        {
            Codecs.Add("M-JPEG");
            SelectedCodec = Codecs[0];

            FPSs.Add(30);
            FPSs.Add(60);
            SelectedFPS = FPSs[0];

            // The order of these entries is what maps a selected index to pixel dimensions in the
            // recorder.
            Sizes.Add("1920 X 1080");
            Sizes.Add("1280 X 720");
            Sizes.Add("720 X 640");
            Sizes.Add("720 X 480");
            Sizes.Add("User Screen Size");
            // SelectedSize and SelectedSizeIndex are set separately here; no code in this class
            // keeps them in step.
            SelectedSize = Sizes[0];
            SelectedSizeIndex = 0;
        }

        public void CloseAll()
        {

        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when there are no subscribers.
        /// </summary>
        public virtual void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion
    }
}
