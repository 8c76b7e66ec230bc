using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ProPresenter.UI.Analytics
{
    /// <summary>
    /// A plain window listing the usage-tracking events as they are sent, one line each.
    /// </summary>
    public class AnalyticsConsole : Window
    {
        public TextBox Text { get; } = new TextBox
        {
            IsReadOnly = true,
            TextWrapping = TextWrapping.Wrap,
            VerticalScrollBarVisibility = ScrollBarVisibility.Auto,
            FontFamily = new FontFamily("Consolas")
        };

        public AnalyticsConsole()
        {
            Title = "Analytics";
            Width = 600;
            Height = 400;
            ShowActivated = false;
            Content = Text;
            // New lines stay in view.
            Text.TextChanged += (_, _) => Text.ScrollToEnd();
        }
    }
}
