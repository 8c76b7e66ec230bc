using System.Windows.Controls;
using System.Windows.Data;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Shows the latest snapshot of an <see cref="RVWebBrowserHost"/>'s page.
    /// </summary>
    public class RVWebBrowserVisual : Image
    {
        public RVWebBrowserVisual(RVWebBrowserHost host)
        {
            SetBinding(SourceProperty, new Binding("WebBrowserImage") { Source = host });
        }
    }
}
