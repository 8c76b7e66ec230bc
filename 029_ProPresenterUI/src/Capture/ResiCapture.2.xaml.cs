/*
 * A user control whose hyperlink navigation hands each link target to ProcessHelper.StartProcess.
 */
using Pro.Common.Utility;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace ProPresenter.UI.Capture
{
    /// <summary>
    /// Interaction logic for ResiCapture.xaml
    /// </summary>
    [SuppressMessage("CSharp.PrefixesRule", "P0003:Prefixes")]
    public partial class ResiCapture : UserControl
    {
        public ResiCapture()
        {
            InitializeComponent();
        }

        private void OnNavigate(object sender, RequestNavigateEventArgs e)
        {
            // AbsoluteUri needs an absolute Uri, so link targets in the markup must be absolute.
            ProcessHelper.StartProcess(e.Uri.AbsoluteUri);
        }
    }
}
