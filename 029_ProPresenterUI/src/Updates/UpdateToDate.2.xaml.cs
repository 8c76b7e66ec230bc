/*
 * A user control with a read-only version string, set before InitializeComponent so it already
 * holds its value while the XAML loads.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.Updates
{
    public partial class UpdateToDate : UserControl
    {
        public string Version { get; }

        public UpdateToDate(string version)
        {
            Version = version;
            InitializeComponent();
        }
    }
}
