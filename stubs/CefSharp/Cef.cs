// Stand-in for CefSharp's Cef, CefSettings and cookie manager: keeps the settings and an in-memory
// cookie store; no browser engine is started.
using System;
using System.Collections.Generic;

namespace CefSharp;

public class CefSettings
{
    public string CachePath { get; set; } = string.Empty;

    public string Locale { get; set; } = string.Empty;

    public string LogFile { get; set; } = string.Empty;

    public string UserAgent { get; set; } = string.Empty;

    /// <summary>Off-screen (windowless) rendering; kept, as nothing renders here.</summary>
    public bool WindowlessRenderingEnabled { get; set; }

    public IDictionary<string, string> CefCommandLineArgs { get; } = new Dictionary<string, string>();
}

public static class Cef
{
    private static readonly CookieManager GlobalCookieManager = new CookieManager();

    public static bool IsInitialized { get; private set; }

    public static CefSettings? Settings { get; private set; }

    /// <summary>As in CefSharp, may run once per process; a second call throws.</summary>
    public static bool Initialize(CefSettings settings)
    {
        if (IsInitialized)
            throw new InvalidOperationException("Cef.Initialize may only be called once per process.");

        Settings = settings;
        IsInitialized = true;
        return true;
    }

    public static void Shutdown()
    {
        // Only the flag is cleared, so a later Initialize succeeds; CefSharp does not allow CEF to
        // start again after Shutdown.
        IsInitialized = false;
    }

    public static ICookieManager GetGlobalCookieManager(ICompletionCallback? callback = null)
    {
        // Here the callback runs before this returns; CefSharp calls it once the cookie store is
        // ready, which may be later.
        callback?.OnComplete();
        return GlobalCookieManager;
    }
}

public interface ICompletionCallback
{
    void OnComplete();
}

public interface ISetCookieCallback
{
    void OnComplete(bool success);
}

public class Cookie
{
    public string Name { get; set; } = string.Empty;

    public string Value { get; set; } = string.Empty;

    public string Domain { get; set; } = string.Empty;

    public string Path { get; set; } = string.Empty;

    public bool Secure { get; set; }

    public bool HttpOnly { get; set; }

    public DateTime? Expires { get; set; }
}

public interface ICookieManager
{
    bool SetCookie(string url, Cookie cookie, ISetCookieCallback? callback = null);
}

public interface IRequestContext
{
    ICookieManager GetCookieManager(ICompletionCallback? callback);
}

public interface IBrowserSettings
{
}

/// <summary>Cookies kept per URL and name, in memory.</summary>
public class CookieManager : ICookieManager
{
    private readonly Dictionary<string, Dictionary<string, Cookie>> _cookies = new Dictionary<string, Dictionary<string, Cookie>>();

    public bool SetCookie(string url, Cookie cookie, ISetCookieCallback? callback = null)
    {
        // Only the URL and the name are checked; the domain, path, expiry and flags are kept but
        // not applied.
        bool success = Uri.TryCreate(url, UriKind.Absolute, out _) && !string.IsNullOrEmpty(cookie.Name);

        if (success)
        {
            lock (_cookies)
            {
                if (!_cookies.TryGetValue(url, out var byName))
                    _cookies[url] = byName = new Dictionary<string, Cookie>();

                byName[cookie.Name] = cookie;
            }
        }

        callback?.OnComplete(success);
        return success;
    }

    public IReadOnlyList<Cookie> GetCookies(string url)
    {
        lock (_cookies)
            return _cookies.TryGetValue(url, out var byName) ? new List<Cookie>(byName.Values) : new List<Cookie>();
    }
}
