/*
 * Chromed window that only loads its XAML layout when constructed.
 */
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.Capture;

public partial class ResiUploadStatusWindow : ChromedWindow
{
    public ResiUploadStatusWindow()
    {
        InitializeComponent();
    }
}
