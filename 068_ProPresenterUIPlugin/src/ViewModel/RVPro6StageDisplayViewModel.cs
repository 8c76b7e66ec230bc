using System;
using System.ComponentModel;
using ProPresenter.BO.Common;
using System.Linq;
using ProPresenter.BO.Plugin;
using ProPresenter.BO.Tools.TimerControl;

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

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
