/*
 * Code-behind for a user control that turns the text typed into UrlInputTextBox into an http or
 * https address and opens it through the shared process helper.
 */
using Pro.Common.Utility;
using System;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor.Inspectors.Fills
{
    /// <summary>
    /// Interaction logic for HTMLFill.xaml
    /// </summary>
    public partial class HTMLFill : UserControl
    {
        public HTMLFill()
        {
            InitializeComponent();
        }

        private void WebAddressNavigate(object sender, RoutedEventArgs e)
        {
            if (!TryCreateHttpUrl(this.UrlInputTextBox.Text, out Uri? uriResult))
            {
                TryCreateHttpUrl("http://" + this.UrlInputTextBox.Text, out uriResult);
            }

            Pro.Common.Utility.ProcessHelper.StartProcess(uriResult?.ToString());
        }

        private static bool TryCreateHttpUrl(string address, out Uri? uriResult)
        {
            return Uri.TryCreate(address, UriKind.Absolute, out uriResult)
                && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps);
        }
    }
}
