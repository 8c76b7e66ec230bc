/*
 * Handles a core request for the credentials needed to load web content. For a link on a VelreRel
 * subdomain, HandlePCO can refresh the OAuth token first and, if authorized, adds the access token
 * and the session cookie. Any other link gets the cookie stored for its host. The collected token
 * and cookies are sent back under the request's MessageId, and a failed send is only logged.
 */
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Logging;
using Pro.Common.OAuth;
using Pro.Common.Utility;
using Pro.SerializationInterop.RVProtoData;
using Pro.Web.Cookies;
using ProPresenter.Controller;
using ProPresenter.DO.Settings;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.SendDataHandlers;

namespace ProPresenter.SendData;

/// <summary>
/// Gives web content the cookies for its host, plus the access token and session cookie for
/// VelreRel links.
/// </summary>
[ExcludeFromCodeCoverage]
public class RequestWebFillTokenAndCookiesResponseHandler : ISendDataResponseHandler
{
    private readonly ICoreManager _coreManager;
    private readonly IApp _app;
    private readonly ICookieManagerService _cookieManagerService;

    public RequestWebFillTokenAndCookiesResponseHandler(ICoreManager coreManager,
                                                        IApp app,
                                                        ICookieManagerService cookieManagerService)
    {
        _coreManager = coreManager;
        _app = app;
        _cookieManagerService = cookieManagerService;
    }

    public bool CanHandle(SendDataResponse.MessageTypeOneofCase sendDataResponseType)
    {
        return sendDataResponseType == SendDataResponse.MessageTypeOneofCase.RequestWebfillTokenAndCookies;
    }

    public async Task Handle(SendDataResponse sendDataResponse)
    {
        // Repeats the check made by CanHandle; any other message type is ignored and gets no
        // reply.
        if (sendDataResponse.MessageTypeCase ==
            SendDataResponse.MessageTypeOneofCase.RequestWebfillTokenAndCookies)
        {
            var tokenAndCookies = new WebFillTokenAndCookies();
            if (IsVelreRelLink(sendDataResponse.RequestWebfillTokenAndCookies.Link))
            {
                await HandlePCO(sendDataResponse, tokenAndCookies);
            }
            else
            {
                HandleWebFill(sendDataResponse, tokenAndCookies);
            }

            if (_coreManager.SendWebFillTokenAndCookies(sendDataResponse.MessageId, tokenAndCookies) !=
                ProResult.Success)
            {
                Log.Error("SendPCOToken was not successful for MessageId:{0}", sendDataResponse.MessageId);
            }
        }
    }

    // ReSharper disable NonLocalizedString
    private static bool IsVelreRelLink(string link)
    {
        // The link must parse as an absolute URI, and its host must end with the suffix, ignoring
        // case. A subdomain host matches, but the bare domain does not, because the suffix begins
        // with a dot.
        return Uri.TryCreate(link, UriKind.Absolute, out Uri uri) &&
               uri.Host.EndsWith(".velrerelonline.com", StringComparison.OrdinalIgnoreCase);
    }

    private void HandleWebFill(SendDataResponse sendDataResponse, WebFillTokenAndCookies tokenAndCookies)
    {
        // An unparseable link adds no cookie. Otherwise exactly one cookie is added, even when
        // none was found for the host, because CreateProtoCookie turns a null cookie into one with
        // empty fields.
        if (Uri.TryCreate(sendDataResponse.RequestWebfillTokenAndCookies.Link, UriKind.Absolute, out Uri link))
        {
            // Request the cookie by the host name from the uri
            var cookie = _cookieManagerService.GetCookie(link.Host);
            tokenAndCookies.Cookies.Add(CreateProtoCookie(cookie));
        }
    }

    // ReSharper disable NonLocalizedString
    private async Task HandlePCO(SendDataResponse sendDataResponse, WebFillTokenAndCookies tokenAndCookies)
    {
        // When a refresh is requested, it is awaited before IsAuthorized is read.
        if (sendDataResponse.RequestWebfillTokenAndCookies.RefreshFirst)
        {
            await _coreManager.PCOConsumer.RefreshOAuthTokenAsync();
        }

        // When not authorized, no token and no cookie are added, and the reply is still sent.
        if (_coreManager.PCOConsumer.IsAuthorized)
        {
            var sessionCookie =
                _cookieManagerService.GetCookie(".velrerelonline.com", "velrerel_session");

            tokenAndCookies.Token = _app.PCOAccessToken;
            tokenAndCookies.Cookies.Add(CreateProtoCookie(sessionCookie));
        }
    }

    private WebFillTokenAndCookies.Types.Cookie CreateProtoCookie(CookieModel cookie)
    {
        // Every field falls back when the cookie is null: the strings to string.Empty and the
        // expiry to 0. Otherwise the expiration is converted to a Unix timestamp and cast to
        // ulong.
        return new WebFillTokenAndCookies.Types.Cookie
        {
            Domain = cookie?.Domain ?? string.Empty,
            Name = cookie?.Name ?? string.Empty,
            Value = cookie?.Value ?? string.Empty,
            Expiry = (ulong)(cookie?.Expiration.ToUnixTimestamp() ?? 0)
        };
    }
}
