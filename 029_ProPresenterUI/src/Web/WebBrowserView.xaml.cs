using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Web;

/// <summary>
/// The inline web view of the main layout: setting Url navigates the browser to it.
/// </summary>
public partial class WebBrowserView : UserControl
{
    public static readonly DependencyProperty UrlProperty = DependencyProperty.Register(nameof(Url), typeof(string), typeof(WebBrowserView),
        new PropertyMetadata(null, (d, e) => ((WebBrowserView)d).Navigate(e.NewValue as string)));

    public WebBrowserView()
    {
        InitializeComponent();
    }

    public string? Url
    {
        get => (string?)GetValue(UrlProperty);
        set => SetValue(UrlProperty, value);
    }

    private void Navigate(string? url)
    {
        // A value that is not an absolute address leaves the page as it is.
        if (Uri.TryCreate(url, UriKind.Absolute, out var uri))
            Browser.Source = uri;
    }
}
