/*
 * A WPF control edits the timer settings of the header cue held by its DataContext, which is
 * either an RVHeaderPlaylistItem or an RVPCOPlanHeaderPlaylistItem. Each handler writes to
 * whichever of the two it finds. When the countdown timer combo box loads, it reads the cue back
 * into the controls and finds the matching timer in the shared RVTimerControlDocument. Text from
 * the duration and end-time boxes first passes through ValidateTime. ValidateTime sets the shared
 * _errorThrown flag, and callers write back to the cue only while that flag stays false. The AM/PM
 * choice sets Meridiem, which decides whether ValidateTime checks hours against a 12-hour or a
 * 24-hour limit.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Data;
using ProPresenter.BO.Common;
using ProPresenter.BO.Tools;
using ProPresenter.BO.Tools.TimerControl;
using ProPresenter.UI.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Tools.Resources;
using ProPresenter.BO.RenderingEngine.Entities.Cue;

namespace ProPresenter.UI.SlideEditor
{
    #region RVHeaderPlaylistItemSettingsControl
    /// <summary>
    /// Interaction logic for RVHeaderPlaylistItemSettingsControl.xaml
    /// </summary>
    public partial class RVHeaderPlaylistItemSettingsControl : UserControl
    {
        #region IsTimerSelected
        /// <summary>
        /// True while a real timer is chosen in the countdown box, and false after the "Remove"
        /// entry is picked.
        /// </summary>
        public bool IsTimerSelected
        {
            get { return (bool)GetValue(IsTimerSelectedProperty); }
            set { SetValue(IsTimerSelectedProperty, value); }
        }

        public static readonly DependencyProperty IsTimerSelectedProperty =
            DependencyProperty.Register("IsTimerSelected", typeof(bool), typeof(RVHeaderPlaylistItemSettingsControl));
        #endregion

        /// <summary>
        /// Holds the end time parsed by ValidateEndTimeSectionTime. One part is read as seconds,
        /// two as minutes:seconds and three as hours:minutes:seconds.
        /// </summary>
        public TimeSpan EndTimeTimeSpan { get; set; }
        /// <summary>
        /// Filled from RVTimerControlDocument.GetInstance() when a timer is chosen.
        /// </summary>
        public RVTimerControlDocument TimerDocument { get; set; }

        private RVTimerPlaceholder _selectedTimer;
        /// <summary>
        /// Points to the timer instance in the document's CountdownTimers list, not to the combo
        /// box item. While it is null, the timer-type and AM/PM handlers write nothing.
        /// </summary>
        public RVTimerPlaceholder SelectedTimer
        {
            get { return this._selectedTimer; }
            set { this._selectedTimer = value; }
        }

        private RVTimeMeridiemEnum _meridiem;
        /// <summary>
        /// Set by the AM/PM handler and read by ValidateTime to pick its range check.
        /// </summary>
        public RVTimeMeridiemEnum Meridiem
        {
            get { return this._meridiem; }
            set { this._meridiem = value; }
        }

        private string _endTime;
        /// <summary>
        /// Hours, minutes and seconds from the last ValidateTime call. It is recreated on each
        /// call, so unparsed parts stay zero.
        /// </summary>
        private int[] parsedTime;
        /// <summary>
        /// Shared by both time boxes, so a failed check in one also holds back focus-loss checks in
        /// the other until the flag is reset.
        /// </summary>
        private bool _errorThrown;

        #region RVHeaderPlaylistItemSettingsControl
        public RVHeaderPlaylistItemSettingsControl()
        {
            InitializeComponent();
        }
        #endregion

        //if no time is entered in the end time text field, populate with "No Limit"
        private void EndTimeTextBox_Loaded(object sender, RoutedEventArgs e)
        {
            if (EndTimeSetting.Text.Equals("No Limit") || EndTimeSetting.Text.Equals(""))
            {
                EndTimeSetting.Text = "No Limit";
            }
        }

        /// <summary>
        /// Copies the chosen timer's FieldId into the cue's TimerUUID. The "Remove" placeholder
        /// instead clears the selection and resets the cue.
        /// </summary>
        private void CountdownTimersComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;

            if (comboBox.SelectedItem != null)
            {
                // first check if the selected value is the Remove placeholder
                if (!(comboBox.SelectedItem as RVTimerPlaceholder).FieldName.Equals("Remove"))
                {
                    this.IsTimerSelected = true;
                    this.TimerDocument = RVTimerControlDocument.GetInstance();
                    RVTimerPlaceholder timerItem = (RVTimerPlaceholder)comboBox.SelectedItem;
                    // Looks the timer up by FieldId in the document. SingleOrDefault throws if two
                    // timers share an id.
                    RVTimerPlaceholder defaultTimer = this.TimerDocument.CountdownTimers.Where(x => x.FieldId.Equals(timerItem.FieldId)).SingleOrDefault();

                    this.SelectedTimer = defaultTimer;

                    if (this.DataContext is RVHeaderPlaylistItem)
                    {
                        (this.DataContext as RVHeaderPlaylistItem).HeaderCue.TimerUUID = defaultTimer.FieldId;
                    }

                    if (this.DataContext is RVPCOPlanHeaderPlaylistItem)
                    {
                        (this.DataContext as RVPCOPlanHeaderPlaylistItem).HeaderCue.TimerUUID = defaultTimer.FieldId;
                    }
                }
                else
                { 
                    this.IsTimerSelected = false;
                    // Setting -1 raises this handler again with a null SelectedItem, which the
                    // null check above lets pass without effect.
                    this.CountdownTimersComboBox.SelectedIndex = -1;
                    SetHeaderCueDefault();
                }
            }
        }

        /// <summary>
        /// Restores the cue to its no-timer state: zero duration, "No Limit" end time, type and
        /// format 0, no overrun.
        /// </summary>
        private void SetHeaderCueDefault()
        {
            if (this.DataContext is RVHeaderPlaylistItem)
            {
                RVHeaderPlaylistItem item = this.DataContext as RVHeaderPlaylistItem;
                item.HeaderCue.Duration = "00:00:00";
                item.HeaderCue.EndTime = "No Limit";
                item.HeaderCue.TimerType = 0;                 
                item.HeaderCue.CountDownToTimeFormat = 0;
                item.HeaderCue.AllowOverRun = false;
                // Guid.Empty matches no timer's FieldId, so on the next load
                // CountdownTimersComboBox_Loaded finds no selected timer.
                item.HeaderCue.TimerUUID = Guid.Empty;
            }

            if (this.DataContext is RVPCOPlanHeaderPlaylistItem)
            {
                RVPCOPlanHeaderPlaylistItem item = this.DataContext as RVPCOPlanHeaderPlaylistItem;
                item.HeaderCue.Duration = "00:00:00";
                item.HeaderCue.EndTime = "No Limit";
                item.HeaderCue.TimerType = 0;
                item.HeaderCue.CountDownToTimeFormat = 0;
                item.HeaderCue.AllowOverRun = false;
                item.HeaderCue.TimerUUID = Guid.Empty;
            }
        }

        private void TimeSection_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox textBox = sender as TextBox;

            // Keyboard.ClearFocus causes a focus-loss check after this one, which runs only if
            // this check passed. A failure therefore shows its message once.
            if (e.Key == Key.Return)
            {
                ValidateTimeSectionTime(textBox);
                Keyboard.ClearFocus();
            }
        }

        private void TimeSection_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // While an earlier check has failed, losing focus does not validate again. This keeps
            // the message box from reopening each time focus moves. The flag clears when
            // ValidateTime runs again, through Return, or when the text of either box changes.
            if (!_errorThrown)
            {
                TextBox textBox = sender as TextBox;
                ValidateTimeSectionTime(textBox);
            }
        }

        private void TimeText_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Edited text is checked again when its box loses focus.
            _errorThrown = false;
        }

        /// <summary>
        /// Runs ValidateTime on the box's text. Only on success does it push the binding and copy
        /// the text into the cue's Duration.
        /// </summary>
        private void ValidateTimeSectionTime(TextBox textBox)
        {
            String timeString = textBox.Text;
            try
            {
                ValidateTime(timeString.ToString());
            }
            catch (Exception)
            {
                _errorThrown = true;
            }

            if (!_errorThrown)
            {
                //Force Databind to fire - this is needed because the Duration property is not changed since the Time was set to an invalid value
                BindingExpression bindingExpression = textBox.GetBindingExpression(TextBox.TextProperty);
                if (bindingExpression != default(BindingExpression)) bindingExpression.UpdateSource();

                RVHeaderCue defaultHeaderItem = null;


                if (this.DataContext is RVHeaderPlaylistItem)
                {
                    defaultHeaderItem = (this.DataContext as RVHeaderPlaylistItem).HeaderCue;
                }

                if (this.DataContext is RVPCOPlanHeaderPlaylistItem)
                {
                    defaultHeaderItem = (this.DataContext as RVPCOPlanHeaderPlaylistItem).HeaderCue;
                }

                AssignDataToHeaderCue(defaultHeaderItem);
            }

        }

        /// <summary>
        /// Copies the text of TimeSection itself, whichever box triggered the check, into the cue's
        /// Duration.
        /// </summary>
        private void AssignDataToHeaderCue(RVHeaderCue headerItemDataContext)
        {
            headerItemDataContext.Duration = TimeSection.Text;
        }

        private void TimerTypeComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.SelectedTimer != default(RVTimerPlaceholder))
            {
                ComboBox comboBox = sender as ComboBox;
                // Maps the selected item's Tag to the number stored in TimerType. For example,
                // "CountDownToTimer" becomes 1.
                String selectedMenuItemTag = ((RVComboBoxItem)comboBox.SelectedItem).Tag.ToString();

                int timerType = -1;

                if (selectedMenuItemTag != null)
                {
                    switch (selectedMenuItemTag)
                    {
                        case "CountDownTimer":
                            timerType = 0;
                            break;
                        case "CountDownToTimer":
                            timerType = 1;
                            break;
                        case "ElapsedTimer":
                            timerType = 2;
                            break;
                    }

                    // An unknown tag leaves -1, and the cue keeps its old TimerType.
                    if (timerType != -1)
                    {
                        if (this.DataContext is RVHeaderPlaylistItem)
                        {
                            (this.DataContext as RVHeaderPlaylistItem).HeaderCue.TimerType = timerType;
                        }

                        if (this.DataContext is RVPCOPlanHeaderPlaylistItem)
                        {
                            (this.DataContext as RVPCOPlanHeaderPlaylistItem).HeaderCue.TimerType = timerType;
                        }
                    }
                }
            }
        }

        private void AmPmComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            // Maps the Tag to CountDownToTimeFormat: "Am" 0, "Pm" 1, "24hr" 2. Nothing changes
            // unless a timer is selected.
            String selectedMenuItemTag = ((RVComboBoxItem)comboBox.SelectedItem).Tag.ToString();

            int timeMeridiem = -1;

            if (selectedMenuItemTag != null && this.SelectedTimer != default(RVTimerPlaceholder))
            {
                switch (selectedMenuItemTag)
                {
                    case "Am":
                        timeMeridiem = 0;
                        break;
                    case "Pm":
                        timeMeridiem = 1;
                        break;
                    case "24hr":
                        timeMeridiem = 2;
                        break;
                }

                if (timeMeridiem != -1)
                {
                    // Changing Meridiem affects only later validations, not text that was already
                    // accepted.
                    this.Meridiem = (RVTimeMeridiemEnum)timeMeridiem;

                    if (this.DataContext is RVHeaderPlaylistItem)
                    {
                        (this.DataContext as RVHeaderPlaylistItem).HeaderCue.CountDownToTimeFormat = timeMeridiem;
                    }

                    if (this.DataContext is RVPCOPlanHeaderPlaylistItem)
                    {
                        (this.DataContext as RVPCOPlanHeaderPlaylistItem).HeaderCue.CountDownToTimeFormat = timeMeridiem;
                    }
                }
            }

        }

        private void EndTimeSetting_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox textBox = sender as TextBox;

            if (e.Key == Key.Return)
            {
                ValidateEndTimeSectionTime(textBox);
                Keyboard.ClearFocus();
            }
        }

        private void EndTimeSetting_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!_errorThrown)
            {
                TextBox textBox = sender as TextBox;
                ValidateEndTimeSectionTime(textBox);
            }
        }

        /// <summary>
        /// Validates the end-time text, parses it into EndTimeTimeSpan and, on success, copies
        /// EndTimeSetting's text into the cue's EndTime.
        /// </summary>
        private void ValidateEndTimeSectionTime(TextBox textBox)
        {
            String timeString = textBox.Text;

            try
            {
                ValidateTime(EndTimeSetting.Text);
                if (!_errorThrown)
                {
                    string[] tokens = timeString.Split(':');
                    int hours = 0, minutes = 0, seconds = 0;

                    // "1:30" gives two parts, so minutes = 1 and seconds = 30, giving a span of
                    // 00:01:30. Four or more parts match no case and leave all values zero.
                    switch (tokens.Length)
                    {
                        case 1:
                            seconds = String.IsNullOrEmpty(tokens[0]) ? 0 : Convert.ToInt32(tokens[0]);
                            break;
                        case 2:
                            minutes = Convert.ToInt32(tokens[0]);
                            seconds = Convert.ToInt32(tokens[1]);
                            break;
                        case 3:
                            hours = Convert.ToInt32(tokens[0]);
                            minutes = Convert.ToInt32(tokens[1]);
                            seconds = Convert.ToInt32(tokens[2]);
                            break;
                    }

                    // A conversion failure or an out-of-range TimeSpan throws here and is caught
                    // below, setting _errorThrown.
                    EndTimeTimeSpan = new TimeSpan(hours, minutes, seconds);

                    _endTime = timeString;
                }
            }
            catch (Exception)
            {
                _errorThrown = true;
            }

            if (!_errorThrown)
            {
                //Force Databind to fire - this is needed because the Duration property is not changed since the Time was set to an invalid value
                BindingExpression bindingExpression = textBox.GetBindingExpression(TextBox.TextProperty);
                if (bindingExpression != default(BindingExpression)) bindingExpression.UpdateSource();

                if (this.DataContext is RVHeaderPlaylistItem)
                {
                    (this.DataContext as RVHeaderPlaylistItem).HeaderCue.EndTime = EndTimeSetting.Text;
                }

                if (this.DataContext is RVPCOPlanHeaderPlaylistItem)
                {
                    (this.DataContext as RVPCOPlanHeaderPlaylistItem).HeaderCue.EndTime = EndTimeSetting.Text;
                }
            }

        }

        private void ColorPickerBtn_SelectedColorUpdated(object sender, RoutedEventArgs e)
        {
            RVColorButton timerColor = sender as RVColorButton;
            if (timerColor != default(RVColorButton))
            {
                Color selectedTimerColor = timerColor.SelectedColor;
                // The cue stores a System.Drawing.Color, so the WPF colour's ARGB channels are
                // copied over unchanged.
                System.Drawing.Color timerColourn = System.Drawing.Color.FromArgb(selectedTimerColor.A, selectedTimerColor.R, selectedTimerColor.G, selectedTimerColor.B);

                if (this.DataContext is RVHeaderPlaylistItem)
                {
                    (this.DataContext as RVHeaderPlaylistItem).HeaderCue.Color = timerColourn;
                }

                if (this.DataContext is RVPCOPlanHeaderPlaylistItem)
                {
                    (this.DataContext as RVPCOPlanHeaderPlaylistItem).HeaderCue.Color = timerColourn;
                }
            }
        }

        /// <summary>
        /// Loads the cue's stored values into the controls. SelectedTimer is set before the
        /// indexes, so the timer-type and AM/PM handlers that fire as the indexes change can write
        /// their values back.
        /// </summary>
        private void CountdownTimersComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            RVHeaderCue currentHeaderCue = null;

            if (this.DataContext is RVHeaderPlaylistItem)
            {
                currentHeaderCue = (this.DataContext as RVHeaderPlaylistItem).HeaderCue;
            }

            if (this.DataContext is RVPCOPlanHeaderPlaylistItem)
            {
                currentHeaderCue = (this.DataContext as RVPCOPlanHeaderPlaylistItem).HeaderCue;
            }

            RVObservableCollection<RVTimerPlaceholder> items = RVTimerControlDocument.GetInstance().CountdownTimers;

            // If no timer has the cue's TimerUUID, selectedTimer is null.
            RVTimerPlaceholder selectedTimer = items.Where(x => x.FieldId == currentHeaderCue.TimerUUID).SingleOrDefault();
            this.SelectedTimer = selectedTimer;

            int index = items.IndexOf(selectedTimer);

            CountdownTimersComboBox.SelectedIndex = index;
            // TimerType and CountDownToTimeFormat are used directly as item indexes, so the combo
            // items must stay in the order of the numbers the selection handlers assign.
            TimerTypeComboBox.SelectedIndex = currentHeaderCue.TimerType;
            TimeSection.Text = currentHeaderCue.Duration;
            AmPmComboBox.SelectedIndex = currentHeaderCue.CountDownToTimeFormat;
            EndTimeSetting.Text = currentHeaderCue.EndTime;

            AllowOverRunCheckBox.IsChecked = currentHeaderCue.AllowOverRun;
        }

        /// <summary>
        /// Splits the text on ':' and parses up to three integer parts into parsedTime. It then
        /// checks their ranges, showing a message and setting _errorThrown on any failure.
        /// </summary>
        private void ValidateTime(String timeString)
        {
            _errorThrown = false;
            // Reset on every call and on a text change. Each caller then reads it
            // straight after the call to decide whether to write back.
            parsedTime = new int[3];

            // All-zero times are treated like empty text, which passes with no error.
            if (timeString.Equals("00:00") || timeString.Equals("00:00:00"))
            {
                timeString = "";
            }

            String[] times = timeString.Split(new string[] { ":" }, StringSplitOptions.None);
            // Empty text leaves parsedTime all zero and the flag false, so callers write it back.
            if (String.IsNullOrEmpty(times[0]))
            {
               return;
            }
            
            // Parts beyond the third are not parsed. A part that is not an integer, such as "No
            // Limit", shows the format message.
            for (int i = 0; i < times.Length && i < 3; i++)
            {
                if (!int.TryParse(times[i], out parsedTime[i]))
                {
                    _errorThrown = true;
                    RVMessageBox.Show(RVTimerResources.MESSAGE_TIME_FORMAT_INCORRECT);
                }
            }

            // When not in 24-hour mode, hours may go up to 12, and minutes and seconds up to 59.
            if (RVTimeMeridiemEnum.HRS != Meridiem)
            {

                if ((parsedTime[0] > 12) || (parsedTime[1] > 59) || (parsedTime[2] > 59))
                {
                    _errorThrown = true;
                    RVMessageBox.Show(RVTimerResources.MESSAGE_TIME_FORMAT_INCORRECT);
                    return;
                }
            }
            else
            {
                // In 24-hour mode a single colon-free number of up to four digits is split into
                // hours and minutes before the range check.
                if (times.Length == 1)
                {
                    if (parsedTime[0] != 0 && parsedTime[0].ToString().Length <= 4 && times[0].Length <= 4)
                    {
                        switch (times[0].Length)
                        {

                            case 1:
                            case 2:
                                this.parsedTime[0] = parsedTime[0];
                                break;
                            // "123" becomes 12 hours and 3 minutes. "930" becomes 93 hours, which
                            // fails the check below.
                            case 3:
                                Int32.TryParse(times[0].Substring(0, 2), out parsedTime[0]);
                                Int32.TryParse(times[0].Substring(2, 1), out parsedTime[1]);
                                break;
                            case 4:
                                // "1045" becomes 10 hours and 45 minutes. Only parsedTime changes;
                                // the box text keeps "1045".
                                parsedTime[1] = parsedTime[0] % 100;
                                parsedTime[0] = parsedTime[0] / 100;
                                break;
                            default:
                                break;
                        }
                    }
                }
                // The 24-hour limit allows hours up to 23, and minutes and seconds up to 59.
                if (parsedTime[0] > 23 || (parsedTime[1] > 59) || (parsedTime[2] > 59))
                {
                    _errorThrown = true;
                    RVMessageBox.Show(RVTimerResources.MESSAGE_TIME_FORMAT_INCORRECT);
                }
            }
        }
    }
    #endregion  //RVHeaderPlaylistItemSettingsControl
}
