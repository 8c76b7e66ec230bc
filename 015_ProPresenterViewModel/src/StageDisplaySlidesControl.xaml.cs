/*
 * Defines two enums for stage display slides: whether a slide is static, text or live, and whether
 * its text aligns left, center or right.
 */
using System.Windows;
using System.Windows.Controls;
using System.Threading;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using ProPresenter.Model;
using System.Timers;
using System.Windows.Interop;
using ProPresenter.BO.Common;
using System.Net.NetworkInformation;
using Timer = System.Timers.Timer;

namespace ProPresenter.ViewModel
{
    #region Enums

    public enum StageDisplaySlideType
    {
        Static,
        Text,
        Live
    }

    public enum StageDisplayTextAlignment
    {
        Left,
        Center,
        Right
    }

    #endregion
}
