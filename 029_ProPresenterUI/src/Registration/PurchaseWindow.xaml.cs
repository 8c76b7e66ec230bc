using System.Collections.Specialized;
using System.Windows;
using System.Windows.Data;
using Microsoft.Web.WebView2.Core;
using Pro.UI.Controls.Windowing;
using ProPresenter.DO.Web;

namespace ProPresenter.UI.Registration;

/// <summary>
/// The in-app store window: it shows the store page at InAppLink for the given store type. The
/// purchase result is kept by the data context, not by the window: the headers of each page
/// response are handed to the data context's CurrentHeaders.
/// </summary>
public partial class PurchaseWindow : ChromedWindow
{
	public static readonly DependencyProperty InAppLinkProperty = DependencyProperty.Register(nameof(InAppLink), typeof(string), typeof(PurchaseWindow));

	public static readonly DependencyProperty StoreTypeProperty = DependencyProperty.Register(nameof(StoreType), typeof(InAppStoreType), typeof(PurchaseWindow));

	public static readonly DependencyProperty CurrentHeadersProperty = DependencyProperty.Register(nameof(CurrentHeaders), typeof(NameValueCollection), typeof(PurchaseWindow));

	public PurchaseWindow()
	{
		InitializeComponent();
		SetBinding(CurrentHeadersProperty, new Binding("CurrentHeaders") { Mode = BindingMode.OneWayToSource });
	}

	public NameValueCollection? CurrentHeaders
	{
		get => (NameValueCollection?)GetValue(CurrentHeadersProperty);
		set => SetValue(CurrentHeadersProperty, value);
	}

	private void WebView_CoreWebView2InitializationCompleted(object? sender, CoreWebView2InitializationCompletedEventArgs e)
	{
		if (e.IsSuccess)
			webView.CoreWebView2.WebResourceResponseReceived += WebView_WebResourceResponseReceived;
	}

	private void WebView_WebResourceResponseReceived(object? sender, CoreWebView2WebResourceResponseReceivedEventArgs e)
	{
		var headers = new NameValueCollection();
		foreach (var header in e.Response.Headers)
			headers.Add(header.Key, header.Value);
		CurrentHeaders = headers;
	}

	public string InAppLink
	{
		get => (string)GetValue(InAppLinkProperty);
		set => SetValue(InAppLinkProperty, value);
	}

	public InAppStoreType StoreType
	{
		get => (InAppStoreType)GetValue(StoreTypeProperty);
		set => SetValue(StoreTypeProperty, value);
	}
}
