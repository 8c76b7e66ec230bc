/*
 * Defines the stage display clock kinds (video countdown, countdown, elapsed, date and time) and
 * the display formats, named after the date and time fields they include.
 */
using System.Media;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.Utilities;
using ProPresenter.BO.Common;
using System.Windows.Threading;

namespace ProPresenter.ViewModel
{
    #region Enums
    public enum StageDisplayClockDisplayOption
    {
        Mdyyyy,
        Mdyyyyhmm,
        Mdyyyyhmmss,
        hh,
        hhmm,
        hhmmss,
        mmss,
        mm,
        ss
    };

    public enum StageDisplayClockType
    {
        VideoCountDown,
        CountDown,
        Elapsed,
        DateAndTime,
    }
    #endregion
}
