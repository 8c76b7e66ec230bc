/*
 * Declares an enum with three values, Normal, Bibles and Modules, that select a purchase-window
 * mode.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.BO.Registration;
using ProPresenter.UI.Common;
using ProPresenter.Common;


namespace ProPresenter.UI.Registration
{
    public enum RVPurchaseProWindowMode
    {
        Normal, Bibles, Modules
    }
}
