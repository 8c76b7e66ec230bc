using System;
using System.ComponentModel;
using ProPresenter.BO.Common;
using System.Linq;
using ProPresenter.BO.Plugin;
using ProPresenter.BO.Tools.TimerControl;
using ProPresenter.BO.Tools;
using ProPresenter.BO.RenderingEngine.Entities.Interface;

namespace ProPresenter.UI.Plugin.ViewModel
{
    /// <summary>
    /// The stage display window's view model over the stage display document: the layouts to choose
    /// from, the one shown, the message sent to the stage, and the window's customizing state.
    /// </summary>
    public class RVPro6StageDisplayViewModel : INotifyPropertyChanged
    {
        private static RVPro6StageDisplayViewModel _instance;
        private static readonly Object _syncLock = new Object();

        private RVStageDisplaySettings _currentLayout;
        private bool _isBeingCustomized;
        private bool _isStageDisplayPCOMenuVisible;
        private bool _isStageDisplayMessageVisible;
        private string _message;

        private RVPro6StageDisplayViewModel()
        {
        }

        public static RVPro6StageDisplayViewModel GetInstance()
        {
            if (_instance == null)
            {
                lock (_syncLock)
                {
                    if (_instance == null)
                        _instance = new RVPro6StageDisplayViewModel();
                }
            }
            return _instance;
        }

        public RVObservableCollection<RVStageDisplaySettings> LayoutTemplates
        {
            get { return RVStageDisplayDocument.GetInstance().LayoutTemplates; }
        }

        /// <summary>
        /// True while a new layout is being set, so handlers of the change can tell a switch of
        /// layouts from an edit of the current one.
        /// </summary>
        public bool CurrentLayoutChanging { get; private set; }

        public RVStageDisplaySettings CurrentLayout
        {
            get { return _currentLayout; }
            set
            {
                if (_currentLayout == value)
                    return;
                CurrentLayoutChanging = true;
                try
                {
                    _currentLayout = value;
                    OnPropertyChanged("CurrentLayout");
                }
                finally
                {
                    CurrentLayoutChanging = false;
                }
            }
        }

        /// <summary>The countdown timers the stage display can show (the timer document's).</summary>
        public RVTimerPlaceholder[] TimerPlaceholders
        {
            get
            {
                RVObservableCollection<RVTimerPlaceholder> timers = RVTimerControlDocument.GetInstance().CountdownTimers;
                return timers == null ? null : timers.ToArray();
            }
        }

        public bool IsBeingCustomized
        {
            get { return _isBeingCustomized; }
            set { _isBeingCustomized = value; OnPropertyChanged("IsBeingCustomized"); }
        }

        public bool IsStageDisplayPCOMenuVisible
        {
            get { return _isStageDisplayPCOMenuVisible; }
            set { _isStageDisplayPCOMenuVisible = value; OnPropertyChanged("IsStageDisplayPCOMenuVisible"); }
        }

        public bool IsStageDisplayMessageVisible
        {
            get { return _isStageDisplayMessageVisible; }
            set { _isStageDisplayMessageVisible = value; OnPropertyChanged("IsStageDisplayMessageVisible"); }
        }

        public string Message
        {
            get { return _message; }
            set { _message = value; OnPropertyChanged("Message"); }
        }

        /// <summary>
        /// Shows the document's current layout.
        /// </summary>
        public void Load()
        {
            OnPropertyChanged("LayoutTemplates");
            CurrentLayout = RVStageDisplayDocument.GetInstance().Current;
        }

        /// <summary>
        /// Adds a layout to the document and shows it.
        /// </summary>
        public void AddLayout(RVStageDisplaySettings layout)
        {
            RVStageDisplayDocument.GetInstance().AddLayoutSettings(layout);
            CurrentLayout = layout;
        }

        private IRVDisplaySlide _currentSlide;
        private IRVDisplaySlide _nextSlide;
        private string _clock;
        private string _videoCountdown;
        private TimeSpan _elapsedTime;
        private DateTime _infoAttachedAt;
        private System.Windows.Threading.DispatcherTimer _clockTimer;

        /// <summary>The layouts of the stage display document.</summary>
        public static RVObservableCollection<RVStageDisplaySettings> Layouts
        {
            get { return GetInstance().LayoutTemplates; }
        }

        /// <summary>The slide on the output, as the stage display shows it.</summary>
        public IRVDisplaySlide CurrentSlide
        {
            get { return _currentSlide; }
            set { _currentSlide = value; OnPropertyChanged("CurrentSlide"); OnPropertyChanged("ChortChartBase64String"); }
        }

        /// <summary>The slide after <see cref="CurrentSlide"/>.</summary>
        public IRVDisplaySlide NextSlide
        {
            get { return _nextSlide; }
            set { _nextSlide = value; OnPropertyChanged("NextSlide"); }
        }

        /// <summary>The time of day, formatted as the timer document's clock setting says (date first).</summary>
        public string Clock
        {
            get { return _clock; }
            private set { _clock = value; OnPropertyChanged("Clock"); }
        }

        /// <summary>The time left of the playing video.</summary>
        public string VideoCountdown
        {
            get { return _videoCountdown; }
            set { _videoCountdown = value; OnPropertyChanged("VideoCountdown"); }
        }

        /// <summary>The time since the stage display information was attached.</summary>
        public TimeSpan ElapsedTime
        {
            get { return _elapsedTime; }
            private set { _elapsedTime = value; OnPropertyChanged("ElapsedTime"); }
        }

        /// <summary>The current slide's chord chart file as Base64, or empty where it has none.</summary>
        public string ChortChartBase64String
        {
            get
            {
                string path = _currentSlide != null ? _currentSlide.ChordChartPath : null;
                if (string.IsNullOrEmpty(path) || !System.IO.File.Exists(path))
                    return string.Empty;
                return Convert.ToBase64String(System.IO.File.ReadAllBytes(path));
            }
        }

        /// <summary>
        /// Starts updating <see cref="Clock"/> and <see cref="ElapsedTime"/> once a second.
        /// </summary>
        public void AttachStageDisplayInfoEvent()
        {
            if (_clockTimer == null)
            {
                _clockTimer = new System.Windows.Threading.DispatcherTimer { Interval = TimeSpan.FromSeconds(1) };
                _clockTimer.Tick += (sender, e) => UpdateClock();
            }
            _infoAttachedAt = DateTime.Now;
            UpdateClock();
            _clockTimer.Start();
        }

        /// <summary>Stops the updates <see cref="AttachStageDisplayInfoEvent"/> started.</summary>
        public void RemoveStageDisplayInfoEvent()
        {
            if (_clockTimer != null)
                _clockTimer.Stop();
        }

        private void UpdateClock()
        {
            RVTimerControlDocument timerDocument = RVTimerControlDocument.GetInstance();
            bool is24HourClock = timerDocument != null && timerDocument.Is24HourClock;
            DateTime now = DateTime.Now;
            Clock = now.ToShortDateString() + " " + now.ToString(RVDateTimeFormatHelper.GetTimeFormatPattern(RVTimeFormatType.HHMMSS, is24HourClock)).Trim();
            ElapsedTime = now - _infoAttachedAt;
        }

        /// <summary>
        /// The TimeSpan composite format for a time of these parts: hours shown only when there are
        /// hours, minutes only when there are minutes (HH in a 24-hour clock).
        /// </summary>
        public string GetTimeFormat(int hours, int minutes, int seconds, bool is24HourClock)
        {
            RVTimeFormatType formatType = hours != 0 ? RVTimeFormatType.TimeSpanHHMMSS
                : minutes != 0 ? RVTimeFormatType.TimeSpanMMSS : RVTimeFormatType.TimeSpanSS;
            return RVDateTimeFormatHelper.GetTimeFormatPattern(formatType, is24HourClock);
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
