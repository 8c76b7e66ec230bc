/*
 * Shows a timer option only when the bound timer placeholder's field id matches one of the timer
 * document's countdown timers, and collapses it otherwise. A null value is also collapsed without
 * reading the timer document.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.Tools.TimerControl;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace ProPresenter.UI.Plugin
{
    public class RVStageDisplayOptionTimerListVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                RVTimerControlDocument timerDocument = RVTimerControlDocument.GetInstance();
                // The value must be an RVTimerPlaceholder; the cast throws for any other type.
                RVTimerPlaceholder timer = (RVTimerPlaceholder)value;
                Guid fieldId = timer.FieldId;
                RVObservableCollection<RVTimerPlaceholder> countdownTimers = timerDocument.CountdownTimers;
                // The first match returns; duplicate ids in the list give the same result.
                foreach (RVTimerPlaceholder countdownTimer in countdownTimers)
                {
                    if (fieldId == countdownTimer.FieldId)
                    {
                        return Visibility.Visible;
                    }
                }
            }
            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
