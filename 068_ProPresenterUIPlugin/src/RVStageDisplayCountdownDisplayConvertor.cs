/*
 * Builds the countdown text for a stage display item from a TimeSpan and a second bound value that
 * only has to be set. The time format comes from the stage display view model for the given hours,
 * minutes and seconds and the timer document's 24-hour setting, and is applied with string.Format.
 * Text stays empty if either binding is unset or formatting fails.
 */
using ProPresenter.BO.Tools.TimerControl;
using ProPresenter.UI.Plugin.ViewModel;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace ProPresenter.UI.Plugin
{
    public class RVStageDisplayCountdownDisplayConvertor : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            string timeFormat = string.Empty;
            string displayText = string.Empty;
            if (!values[0].Equals(DependencyProperty.UnsetValue) && !values[1].Equals(DependencyProperty.UnsetValue))
            {
                TimeSpan time = (TimeSpan)values[0];
                // With no timer document, the 12-hour clock is the default.
                bool is24HourClock = false;
                RVTimerControlDocument timerDocument = RVTimerControlDocument.GetInstance();
                if (timerDocument != null)
                {
                    is24HourClock = timerDocument.Is24HourClock;
                }
                timeFormat = RVPro6StageDisplayViewModel.GetInstance().GetTimeFormat(time.Hours, time.Minutes, time.Seconds, is24HourClock);
                try
                {
                    // TimeSpan custom formats know "hh" for hours but not "HH", so the swap keeps
                    // string.Format from throwing a FormatException, which the catch would turn
                    // into empty text.
                    displayText = string.Format(timeFormat.Replace("HH", "hh"), time);
                    if (time < TimeSpan.Zero)
                    {
                        // TimeSpan custom formats do not print a sign, so a time of minus five
                        // minutes thirty would otherwise look the same as a positive one; the "-"
                        // is added by hand.
                        displayText = "-" + displayText;
                    }
                }
                catch (Exception)
                {
                }
            }
            return displayText;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
