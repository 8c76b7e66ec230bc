/*
 * Code-behind whose constructor only loads the row's XAML-defined content.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.Controls;

public partial class PaymentAlertRow
{
    public PaymentAlertRow()
    {
        InitializeComponent();
    }
}
