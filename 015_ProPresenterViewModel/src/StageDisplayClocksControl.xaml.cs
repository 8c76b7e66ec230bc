using System.Media;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.ViewModel.EventArgs;
using ProPresenter.ViewModel.Helpers;
using ProPresenter.Model.TimerItems;
using ProPresenter.Utilities;
using ProPresenter.Utilities.Timer;
using ProPresenter.BO.Common;
using System.Windows.Threading;
using ProPresenter.BO.Common.Extensions;

namespace ProPresenter.ViewModel
{
    #region Enums
    /// <summary>
    /// No explicit values, so the declared order sets each member's number. Reordering changes the
    /// numbers.
    /// </summary>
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
