/*
 * Maps a timer state to a background brush from the active theme, choosing the settings variant of
 * each brush when the converter parameter is boxed true.
 */
using ProPresenter.DO.Timer;
using Pro.UI.Converters;
using System;
using System.Globalization;
using System.Windows.Media;
using ProPresenter.UI.Theming;

namespace ProPresenter.UI.Timer
{
    public class TimerStateToBackgroundConverter : ValueConverterBase<TimerState, Brush>
    {
        protected override Brush ConvertValue(TimerState value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only a boxed bool true selects the settings brushes; null, false or the string
            // "True" all give the plain ones.
            bool usingSettings = parameter is true;

            switch (value)
            {
                case TimerState.Started:
                    // Theme entries are cast to Brush, so an entry of another type throws
                    // InvalidCastException.
                    return (Brush)(usingSettings ? AppTheme.Active.UTILITYVIEW_TIMER_RUNNING_SETTINGS : AppTheme.Active.UTILITYVIEW_TIMER_RUNNING);
                case TimerState.Expired:
                    return (Brush)(usingSettings ? AppTheme.Active.UTILITYVIEW_TIMER_EXPIRED_SETTINGS : AppTheme.Active.UTILITYVIEW_TIMER_EXPIRED);
                // Overrunning and Overran share one brush, as do Paused and Reset below.
                case TimerState.Overrunning:
                case TimerState.Overran:
                    return (Brush)(usingSettings ? AppTheme.Active.UTILITYVIEW_TIMER_OVERRUN_SETTINGS : AppTheme.Active.UTILITYVIEW_TIMER_OVERRUN);
                case TimerState.Paused:
                case TimerState.Reset:
                    return (Brush)(usingSettings ? AppTheme.Active.OUTLINESOURCE : AppTheme.Active.OUTLINEDETAIL);
                // Any other state gets a new transparent brush, so no background shows.
                default:
                    return new SolidColorBrush(Colors.Transparent);
            }
        }
    }
}
