/*
 * Dialog for editing a timer cue. The cue itself, not the window, is the DataContext, so XAML
 * bindings resolve against its properties. CountdownTimers gives one display name per countdown
 * timer in the shared timer document and falls back to a numbered label when a timer has no name.
 * TimerCueActions offers the four timer actions. Done sets a true DialogResult and closes.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

using ProPresenter.BO.RenderingEngine.Entities.Pro6Cue;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.Tools;
using ProPresenter.BO.Tools.TimerControl;

namespace ProPresenter.UI.SlideEditor.Slide
{
    /// <summary>
    /// Interaction logic for RVTimerCueEditor.xaml
    /// </summary>

    public partial class RVTimerCueEditor : ProPresenter.UI.Common.RVWindow, System.ComponentModel.INotifyPropertyChanged
    {
        #region Construction / Destruction
        public RVTimerCueEditor(RVTimerCue cue)
        {
            // Set before InitializeComponent so bindings created while loading the XAML already
            // find the cue.
            DataContext = cue;

            InitializeComponent();
        }

        #endregion

        #region Properties

        public ObservableCollection<string> CountdownTimers
        {
            get
            {
                ObservableCollection<string> timers = new ObservableCollection<string>();
                RVTimerControlDocument doc = RVTimerControlDocument.GetInstance();
                if (doc != null)
                {
                    // The index counts every entry, named or not, so a fallback label reflects the
                    // timer's position. For example, timers named A, null and empty give A,
                    // Timer#2 and Timer#3.
                    int index = 0;
                    foreach (RVTimerPlaceholder placeholder in doc.CountdownTimers)
                    {
                        // Both a null entry and a missing name take the numbered fallback.
                        if (placeholder != null && !string.IsNullOrEmpty(placeholder.FieldName))
                        {
          	                timers.Add(placeholder.FieldName);
                        }
                        else
                        {
                            timers.Add("Timer#" + (index + 1).ToString());
                        }
                        index++;
                    }
                }
                return timers;
            }
        }

        /// <summary>
        /// A new collection on each read, holding exactly these four actions in this display order.
        /// </summary>
        public ObservableCollection<RVCueAction> TimerCueActions
        {
            get
            {
                return new ObservableCollection<RVCueAction>() 
                {
                    RVCueAction.RVShowTimer,
                    RVCueAction.RVShowSingleDigitTimer,
                    RVCueAction.RVResetTimer,
                    RVCueAction.RVHideTimer,
                };
            }
        }
        #endregion

        #region Event Handlers

        private void StageDisplayCueEditorDone_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            this.Close();
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        /// <summary>
        /// Returns without raising the event when there are no subscribers.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged == null) return;
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Cue
        /// <summary>
        /// Plain field-backed properties; their setters raise no change notification.
        /// </summary>
        private RVTimerCue _cue;
        public RVTimerCue Cue
        {
            get
            {
                return _cue;
            }
            set
            {
                _cue = value;
            }
        }

        private RVCueAction _timerAction;
        public RVCueAction TimerAction
        {
            get
            {
                return _timerAction;
            }
            set
            {
                _timerAction = value;
            }
        }

        private RVTimerPlaceholder _timerPlaceHolder;
        public RVTimerPlaceholder TimerPlaceHolder
        {
            get
            {
                return _timerPlaceHolder;
            }
            set
            {
                _timerPlaceHolder = value;
            }
        }
        #endregion
    }
}
