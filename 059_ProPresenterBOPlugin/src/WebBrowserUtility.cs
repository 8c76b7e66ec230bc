/*
 * Adds an attached BindableSource string property so that a WPF WebBrowser's address can be set
 * through data binding. When the value changes on a WebBrowser, the callback silences script error
 * dialogs by reaching the control's COM browser object through reflection, then navigates to the
 * new address.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.BO.Plugin
{
    public static class WebBrowserUtility
    {
        public static readonly DependencyProperty BindableSourceProperty =
        DependencyProperty.RegisterAttached("BindableSource", typeof(string), typeof(WebBrowserUtility),
            new UIPropertyMetadata(null, BindableSourcePropertyChanged));

        public static string GetBindableSource(DependencyObject obj)
        {
            return (string)obj.GetValue(BindableSourceProperty);
        }

        public static void SetBindableSource(DependencyObject obj, string value)
        {
            obj.SetValue(BindableSourceProperty, value);
        }

        /// <summary>
        /// Ignored for objects that are not a WebBrowser. A null or empty value navigates to
        /// about:blank; any other string must be an absolute URI, or the Uri constructor throws.
        /// </summary>
        public static void BindableSourcePropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            var browser = o as WebBrowser;
            if (browser != null)
            {
                WebBrowserUtility.HideScriptErrors(browser, true);
                string uri = e.NewValue as string;
                browser.Navigate(!String.IsNullOrEmpty(uri) ? new Uri(uri) : new Uri("about:blank"));
            }
        }

        public static void HideScriptErrors(WebBrowser wb, bool hide)
        {
            FieldInfo fiComWebBrowser = typeof(WebBrowser).GetField("_axIWebBrowser2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // If the private field does not exist, returns without changing anything.
            if (fiComWebBrowser == null)
            {
                return;
            }

            object objComWebBrowser = fiComWebBrowser.GetValue(wb);
            // The COM object may not exist before the control loads, so the call is retried on
            // Loaded; that handler is never removed and runs again on each later Loaded.
            if (objComWebBrowser == null)
            {
                wb.Loaded += (o, s) => HideScriptErrors(wb, hide); //In case we are to early
                return;
            }

            objComWebBrowser.GetType().InvokeMember("Silent", BindingFlags.SetProperty, null, objComWebBrowser, new object[] { hide });
        }
    }
}
