/*
 * Works out the Resi web links. Any override from the custom endpoints store is used as given, and
 * otherwise the link is built from the target host plus a fixed path. Overrides are read once in
 * the constructor, so changes to the store afterwards are not seen.
 */
using System;
using Flurl;

namespace ProPresenter.DO.Resi;

public class ResiEndpoints : IResiEndpoints
{
    public const string LoginEndpoint = "/pro/jigsaw/login";
    public const string LogoutEndpoint = "/pro/jigsaw/logout";
    public const string DownloadPluginEndpoint = "/pro/jigsaw/download_plugin";
    public const string HomepageEndpoint = "/pro/jigsaw/homepage";
    public const string MoreInfoEndpoint = "/pro/jigsaw/more_info";
    public const string SupportEndpoint = "/pro/jigsaw/support";
    public const string ManageAccountEndpoint = "/pro/jigsaw/manage_account";

    private readonly string _moreInfo;
    private readonly string _support;
    private readonly string _homePage;
    private readonly string _manageAccount;
    private readonly string _login;
    private readonly string _logout;
    private readonly string _downloadPlugin;

    private readonly IResiCustomEndpointsStore _store;

    public bool IsCustom { get; }

    public string TargetRedirectHost { get; }

    /// <summary>
    /// Joined by plain string concatenation, so a host value H yields H followed by
    /// /pro/jigsaw/more_info, with no separator added.
    /// </summary>
    public string MoreInfo => string.IsNullOrEmpty(_moreInfo) ? TargetRedirectHost + MoreInfoEndpoint : _moreInfo;
    
    public string Support => string.IsNullOrEmpty(_support) ? TargetRedirectHost + SupportEndpoint : _support;

    public string HomePage => string.IsNullOrEmpty(_homePage) ? TargetRedirectHost + HomepageEndpoint : _homePage;

    public string ManageAccount => string.IsNullOrEmpty(_manageAccount) ? TargetRedirectHost + ManageAccountEndpoint : _manageAccount;

    /// <summary>
    /// An override is used only if it parses as an absolute URI. Otherwise the link is built with
    /// Flurl from the host, and new Uri throws if TargetRedirectHost is not absolute.
    /// </summary>
    public Uri Login => Uri.TryCreate(_login, UriKind.Absolute, out var loginUri) ? loginUri : new Uri(TargetRedirectHost).AppendPathSegment(LoginEndpoint).ToUri();

    public Uri Logout => Uri.TryCreate(_logout, UriKind.Absolute, out var logoutUri) ? logoutUri : new Uri(TargetRedirectHost).AppendPathSegment(LogoutEndpoint).ToUri();

    public Uri DownloadPlugin => Uri.TryCreate(_downloadPlugin, UriKind.Absolute, out var downloadPluginUri) ? downloadPluginUri : new Uri(TargetRedirectHost).AppendPathSegment(DownloadPluginEndpoint).ToUri();

    public ResiEndpoints(IResiCustomEndpointsStore store, string targetDirectHost)
    {
        _store = store;
        _moreInfo = _store.MoreInfo;
        _support = _store.Support;
        _homePage = _store.HomePage;
        _manageAccount = _store.ManageAccount;
        _login = _store.Login;
        _logout = _store.Logout;
        _downloadPlugin = _store.DownloadPlugin;

        // True if any stored value is non-empty. This includes a Login, Logout or DownloadPlugin
        // value that is not an absolute URI, even though those properties then fall back to the
        // host.
        IsCustom = !string.IsNullOrEmpty(_moreInfo) ||
                   !string.IsNullOrEmpty(_support) ||
                   !string.IsNullOrEmpty(_homePage) ||
                   !string.IsNullOrEmpty(_manageAccount) ||
                   !string.IsNullOrEmpty(_login) ||
                   !string.IsNullOrEmpty(_logout) ||
                   !string.IsNullOrEmpty(_downloadPlugin);
        TargetRedirectHost = targetDirectHost;
    }
}
