using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Controls.UI;
using ProPresenter.UI.Themes;
using ProPresenter.Common.Net;
using ProPresenter.Common.Update;
using ProPresenter.Common.Update.Net;
using Pro.UI.Controls.Windowing;
using Semver;

namespace ProPresenter.UI.Updates
{
    public partial class CheckingUpdate : UserControl
    {
        public CheckingUpdate()
        {
            // The view shows only what its XAML defines, and no data is passed in.
            InitializeComponent();
        }
    }
}
