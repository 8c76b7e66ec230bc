using System.Threading.Tasks;
using System.Windows;
using Pro.Common.Mathematics;
using ProPresenter.Rendering.Web;

namespace ProPresenter.UI.Web
{
    /// <summary>
    /// Makes the off-screen browsers web fills are drawn from. Each is created on the UI thread,
    /// where its window lives.
    /// </summary>
    public class WebFillBrowserFactory : IWebFillBrowserFactory
    {
        public Task<IWebFillBrowser> CreateBrowserAsync(Vector2<double> windowSize)
        {
            var dispatcher = Application.Current.Dispatcher;
            return dispatcher.InvokeAsync<IWebFillBrowser>(() => new WebFillBrowser(windowSize)).Task;
        }
    }
}
