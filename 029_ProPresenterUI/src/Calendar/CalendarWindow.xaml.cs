/*
 * A chromed window whose constructor only loads its XAML-defined layout.
 */
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.Calendar;

public partial class CalendarWindow : ChromedWindow
{
    public CalendarWindow()
    {
        InitializeComponent();
    }
}
