/*
 * Code-behind for the upload status window; it only loads the XAML layout, so the window's
 * behavior comes from that markup and its bindings.
 */
using Pro.Reporting.Controls;
using ProPresenter.DO;
using ProPresenter.DO.Controller;
using ProPresenter.DO.Resi;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace ProPresenter.UI.Capture
{
    /// <summary>
    /// Interaction logic for ResiUploadStatusWindow.xaml
    /// </summary>
    public partial class ResiUploadStatusWindow : Pro.UI.Controls.Windowing.ChromedWindow
    {
        public ResiUploadStatusWindow()
        {
            InitializeComponent();
        }
    }
}
