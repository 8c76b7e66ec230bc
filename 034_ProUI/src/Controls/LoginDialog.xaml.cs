/*
 * Hosts a WebView2 browser in a dialog that runs a web sign-in and closes itself when the sign-in
 * ends. Setting CacheSession builds a fresh browser on a per-session data folder, wires its
 * navigation events and opens the start page. Each navigation start then goes through
 * EvaluateNavigation, which closes the dialog when an OAuth consumer finishes, when a URL passes
 * the validity callback (after copying matching cookies to the cookie manager service), or when
 * CanContinueBrowseUrl rejects the page. The browser stays hidden until a navigation completes and
 * is disposed on closing.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Interop;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;
using Pro.Common.Background;
using Pro.Common.OAuth;
using Pro.Common.SourceGenerator.Attributes;
using Pro.UI.Factories.LoginDialog;
using Pro.Web.Cookies;
using Pro.UI.Controls.Windowing;

namespace Pro.UI.Controls;

[Disposable(nameof(_webView))]
public partial class LoginDialog : ChromedWindow, ILoginDialog
{
	public string FinalLoginUrl { get; private set; } = string.Empty;

	public static readonly DependencyProperty CacheSessionProperty =
		DependencyProperty.Register(
			name: nameof(CacheSession),
			propertyType: typeof(string),
			ownerType: typeof(LoginDialog),
			typeMetadata: new FrameworkPropertyMetadata(
				defaultValue: string.Empty,
				propertyChangedCallback: OnCacheSessionPropertyChanged)
			);

	public static readonly DependencyProperty ShowBrowserProperty =
		DependencyProperty.Register(
			name: nameof(ShowBrowser),
			propertyType: typeof(bool),
			ownerType: typeof(LoginDialog),
			typeMetadata: new PropertyMetadata(default(bool)));

	public string CacheSession
	{
		get => (string)GetValue(CacheSessionProperty);
		set => SetValue(CacheSessionProperty, value);
	}

	public bool ShowBrowser
	{
		get => (bool)GetValue(ShowBrowserProperty);
		set => SetValue(ShowBrowserProperty, value);
	}

	public Predicate<string>? CanContinueBrowseUrl { get; set; }

	/// <summary>
	/// The web service a dialog opened on a cache folder alone signs in to: the browser starts on
	/// its sign-in page, and the page the sign-in ends on completes it and closes the dialog.
	/// </summary>
	public IConsumer? Consumer { get; set; }

	private static void OnCacheSessionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) =>
		((LoginDialog)d).OnCacheSessionChangedAsync((string)e.NewValue).ExecuteAsync();

	private const string VISIBILITY_CONVERTER = "ValuetoVisibilityConverter";
	private const string DefaultCacheSession = "cookies-login";
	private readonly string _cachePath;
	private readonly ICookieManagerService _cookieManagerService;
	private WebView2? _webView;
	private CookieSession? _cookieSession;
	private readonly string? _initialLoginUrl;
	private readonly Func<string, bool> _isValidLoginUrl;

	/// <summary>
	/// With this constructor no URL counts as a valid login URL and there is no cookie session, so
	/// only a Consumer or CanContinueBrowseUrl can end the dialog.
	/// </summary>
	public LoginDialog(string? cachePath)
		: this(cachePath, null, null, null, _ => false)
	{
	}

	public LoginDialog(
		string? cachePath,
		ICookieManagerService? cookieManagerService,
		CookieSession? cookieSession,
		string? initialLoginUrl,
		Func<string, bool> isValidLoginUrl)
	{
		_initialLoginUrl = initialLoginUrl;
		_isValidLoginUrl = isValidLoginUrl;
		_cachePath = cachePath!;
		_cookieManagerService = cookieManagerService!;
		_cookieSession = cookieSession;
		InitializeComponent();
		// The property's default is the empty string, so this assignment is a change and fires
		// OnCacheSessionPropertyChanged, which creates the first browser.
		CacheSession = DefaultCacheSession;
		Closing += (_, _) =>
		{
			_webView?.Dispose();
		};
	}

	async Task OnCacheSessionChangedAsync(string newValue)
	{
		// Each session change hides the browser and tears down the previous one, deleting its
		// cookies, before a new one is built.
		ShowBrowser = false;
		WebViewContentPresenter.Content = null;
		_webView?.CoreWebView2?.CookieManager?.DeleteAllCookies();
		_webView?.Dispose();
		_webView = new WebView2
		{
			CreationProperties = new CoreWebView2CreationProperties
			{
				UserDataFolder = System.IO.Path.Combine(_cachePath, newValue, _cookieSession?.Filter.GetHashCode().ToString() ?? string.Empty),
			},
		};
		_webView.SetBinding(VisibilityProperty, new Binding
		{
			Source = this,
			Path = new(nameof(ShowBrowser)),
			Converter = Resources[VISIBILITY_CONVERTER] as IValueConverter,
		});
		WebViewContentPresenter.Content = _webView;
		// CoreWebView2 is only usable after this await, so the event hooks and the navigation must
		// come after it.
		await _webView.EnsureCoreWebView2Async();
		_webView.CoreWebView2.NavigationStarting += LoginWebView_OnNavigationStarting;
		_webView.CoreWebView2.NavigationCompleted += LoginWebView_OnNavigationCompleted;
		_webView.CoreWebView2.NewWindowRequested += LoginWebView_OnNewWindowRequested;
		_webView.CoreWebView2.CookieManager?.DeleteAllCookies();
		// An OAuth 1 consumer supplies the start page through its authorization URL; otherwise the
		// initial URL passed to the constructor is used.
		_webView.CoreWebView2.Navigate(Consumer is OAuth1ConsumerBase oauth
			? await oauth.GetAuthorizationURLAsync()
			: _initialLoginUrl ?? string.Empty);
	}

	private void LoginWebView_OnNewWindowRequested(object? sender, CoreWebView2NewWindowRequestedEventArgs e)
	{
		// Marking the request handled suppresses a separate popup window, and the target opens in
		// this same view, so its navigations are still evaluated.
		e.Handled = true;
		_webView!.CoreWebView2.Navigate(e.Uri);
	}

	private void LoginWebView_OnNavigationStarting(object? sender, CoreWebView2NavigationStartingEventArgs e) =>
		EvaluateNavigation(e.Uri)
		.ExecuteAsync();

	private void LoginWebView_OnNavigationCompleted(object? sender, CoreWebView2NavigationCompletedEventArgs e)
	{
		// Showing the browser only after a load completes keeps the view hidden while the first
		// page is loading.
		ShowBrowser = true;
	}

	private async Task EvaluateNavigation(string url)
	{
		// A consumer's sign-in ends on its callback page, or where the service refuses the user.
		if (Consumer is OAuth1ConsumerBase oauth)
		{
			if (!oauth.AllowedLoginURL(url) || await oauth.CompleteAuthorizationAsync(url))
			{
				Close();
			}
			return;
		}
		// A URL passing this check requires a cookie session, because the filter below
		// dereferences it. Only cookies whose domain contains the filter text are copied; for
		// example, the filter "example" copies a cookie for ".example.com".
		if (_isValidLoginUrl(url))
		{
			FinalLoginUrl = url;
			var cookies = await _webView!.CoreWebView2.CookieManager.GetCookiesAsync(string.Empty);
			var filtered = cookies.Where(c => c.Domain.Contains(_cookieSession!.Filter));
			foreach (var cookie in filtered)
			{
				_cookieManagerService!.CreateOrUpdate(
					cookie.Name,
					cookie.Value,
					cookie.Domain,
					cookie.Expires);
			}
			Close();
		}
		// This tests the view's Source rather than the url argument.
		if (CanContinueBrowseUrl?.Invoke(_webView!.Source.ToString()) is false)
		{
			Close();
		}
	}
}
