/*
 * Answers a request for a PCO token by optionally refreshing the OAuth token first, then building
 * a PCOToken and sending it back through the core manager under the request's message id. Handle
 * awaits any refresh before calling GetToken, so the token read afterwards is the current one. A
 * failed send is logged and not thrown.
 */
using System.Threading.Tasks;
using ProPresenter.Controller;
using ProPresenter.DO.Settings;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.SendDataHandlers;
using Pro.SerializationInterop.RVProtoData;
using Pro.Common.Logging;
using Pro.Web.Cookies;
using Pro.Common.Utility;

namespace ProPresenter.SendData
{
    public class RequestPCOTokenResponseHandler : 
        ISendDataResponseHandler
    {
        private readonly ICoreManager _coreManager;
        private readonly IApp _app;
        private readonly ICookieManagerService _cookieManagerService;

        public RequestPCOTokenResponseHandler(ICoreManager coreManager, IApp app, ICookieManagerService cookieManagerService)
        {
            _coreManager = coreManager;
            _app = app;
            _cookieManagerService = cookieManagerService;
        }

        public bool CanHandle(SendDataResponse.MessageTypeOneofCase sendDataResponseType) =>
            sendDataResponseType == SendDataResponse.MessageTypeOneofCase.RequestPcoToken;

        public async Task Handle(SendDataResponse sendDataResponse)
        {
            // The type is checked again here, so a response of any other kind is ignored even if
            // Handle is called without CanHandle.
            if (sendDataResponse.MessageTypeCase == SendDataResponse.MessageTypeOneofCase.RequestPcoToken)
            {
                if (sendDataResponse.RequestPcoToken.RefreshFirst)
                {
                    await _coreManager.PCOConsumer.RefreshOAuthTokenAsync();
                }
                PCOToken token = GetToken();
                // The reply is tied to the request by its MessageId; any result other than Success
                // is only logged.
                if (_coreManager.SendPCOToken(sendDataResponse.MessageId, token) != ProResult.Success)
                {
                    Log.Error($"SendPCOToken was not successful for MessageId:{sendDataResponse.MessageId}");
                }
            }
        }

        private PCOToken GetToken()
        {
            PCOToken token = new PCOToken();
            // When the consumer is not authorized, an empty PCOToken with no cookies and no token
            // is still returned and sent.
            if (_coreManager.PCOConsumer.IsAuthorized)
            {
                CookieModel cookie = _cookieManagerService.GetCookie(".velrerelonline.com", "velrerel_session");
                // A missing session cookie leaves Cookies empty, but the access token below is
                // still set.
                if (cookie != null)
                {
                    // The cookie's expiration is sent as a Unix timestamp cast to ulong.
                    token.Cookies.Add(new PCOToken.Types.Cookie
                    {
                        Domain = cookie.Domain,
                        Name = cookie.Name,
                        Value = cookie.Value,
                        Expiry = (ulong)cookie.Expiration.ToUnixTimestamp()
                    });
                }
                // Send the app's accessToken in case RefreshFirst was true and we just refreshed it.
                // Otherwise, the token we send would be the one from the initial handshake.
                token.Token = _app.PCOAccessToken;
            }
            return token;
        }
    }

}
