/*
 * Declares an asynchronous factory that creates web fill browsers for a given window size.
 */
using System.Threading.Tasks;
using Pro.Common.Mathematics;

namespace ProPresenter.Rendering.Web
{
    public interface IWebFillBrowserFactory
    {
        Task<IWebFillBrowser> CreateBrowserAsync(Vector2<double> windowSize);
    }
}
