/*
 * Declares a renderer that hosts browsers by URL and window size, hands out their current bitmaps,
 * releases them, and moves them to new URLs or cookies.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using Pro.Common.Mathematics;

namespace ProPresenter.Rendering.Web;

public interface IWebFillRenderer
{
    Task<IWebFillBrowser?> ActivateAsync(string url, Vector2<double> windowSize, IList<Cookie>? cookies = null, string? script = null);

    BitmapSource? GetCurrentBitmap(string url, Vector2<double> windowSize);

    bool Deactivate(string url, Vector2<double> windowSize);

    void UpdateUrl(string oldUrl, string newUrl, string? script = null);

    void UpdateCookies(string url, IList<Cookie> cookies, string? script = null);
}
