/*
 * Lists header view kinds with fixed integer values; None is 0, so it is the value of any unset
 * field.
 */
using System.Windows;
using System.Windows.Controls;
using Pro.UI;
using Pro.UI.Controls;
using System.Windows.Media.Animation;
using ProPresenter.Controller;

namespace ProPresenter.UI.PresentationView
{
    public enum PresentationHeaderViewType
    {
        None = 0,
        Arrangements = 1,
        Timeline = 2,
        Notes = 3
    }
}
