using System;
using System.Net;
using ProPresenter.BO.HTTPServer.Classes;

namespace ProPresenter.BO.Plugin.ProNetwork
{
    using IPEndPoint = System.Net.IPEndPoint;

    /// <summary>
    /// One handler per websocket client; Type decides which service it belongs to and which
    /// messages it receives.
    /// </summary>
    public abstract class RVWebSocketServiceHandler
    {
        protected UserContext _userContext;
        
        public abstract RVWebSocketServiceType Type { get; }
        
        /// <summary>
        /// Null when the client address is not an IPEndPoint.
        /// </summary>
        public IPEndPoint ClientAddress
        {
            get { return _userContext.ClientAddress as IPEndPoint; }
        }

        /// <summary>
        /// Empty string, not null, when the client address is not an IPEndPoint.
        /// </summary>
        public string Port
        {
            get
            {
                string returnVal = string.Empty;
                if (_userContext.ClientAddress is IPEndPoint)
                {
                    returnVal = ((IPEndPoint)_userContext.ClientAddress).Port.ToString();
                }
                return returnVal;
            }
        }
        
        public RVWebSocketServiceHandler(UserContext userContext)
        {
            _userContext = userContext;
        }

        public void Disconnect()
        {
            // Only requests the close; OnDisconnect runs later from the socket's disconnect
            // callback.
            _userContext.SendClose();
        }

        public virtual void OnDisconnect()
        {
            // Derived classes override this if they want to know when the websocket closes.
        }

        public virtual void OnReceive()
        {
            // Derived classes override this if they want to know when data is received (websocket text messages
            // and binary messages).
        }

        public virtual void Send(string message)
        {
            _userContext.Send(message);
        }
    }
}
