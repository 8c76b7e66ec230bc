/*
 * Shows a stage display timer item only when the placeholder in values[0] matches a countdown
 * timer in the timer document by field id and the flag in values[1] is set and true. Any other
 * case, including a null placeholder, collapses the item.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.Tools.TimerControl;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace ProPresenter.UI.Plugin
{
    public class RVStageDisplayTimerItemVisibilityConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values[0] != null)
            {
                RVTimerControlDocument timerDocument = RVTimerControlDocument.GetInstance();
                RVTimerPlaceholder timer = (RVTimerPlaceholder)values[0];
                Guid fieldId = timer.FieldId;
                RVObservableCollection<RVTimerPlaceholder> countdownTimers = timerDocument.CountdownTimers;
                foreach (RVTimerPlaceholder countdownTimer in countdownTimers)
                {
                    // The flag check sits inside the loop, so a false or unset values[1] collapses
                    // the item even when ids match.
                    if (fieldId == countdownTimer.FieldId && values[1] != DependencyProperty.UnsetValue && (bool)values[1])
                    {
                        return Visibility.Visible;
                    }
                }
            }
            return Visibility.Collapsed;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
