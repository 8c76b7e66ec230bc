/*
 * Runs the stage display side of a websocket connection and holds every client behind a one-time
 * login handshake. Until the client is authenticated, each incoming frame is parsed as JSON, and
 * only an "ath" action with "ptl" equal to 610 is handled. The frame's "pwd" is compared with the
 * remote stage server's password, and the client gets a JSON reply either way. On success the
 * handler marks itself authenticated and asks the stage server to push initial data to this
 * client. After authentication, OnReceive ignores incoming frames.
 */
using System;
using System.Collections.Generic;
using ProPresenter.BO.Session;
using ProPresenter.BO.HTTPServer.Classes;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ProPresenter.BO.Plugin.ProNetwork;
using ProPresenter.BO.Common;
using ProPresenter.Common;
using ProPresenter.UI.Plugin.StageNetwork;

namespace ProPresenter.UI.Plugin.ProNetwork
{
    public class RVStageDisplayWebSocketServiceHandler : RVWebSocketServiceHandler
    {
        /// <summary>
        /// Set only by a successful handshake and never reset in this class, so once it is true
        /// every later frame skips the login branch.
        /// </summary>
        bool _authenticated;

        public override RVWebSocketServiceType Type => RVWebSocketServiceType.StageDisplay;

        public RVStageDisplayWebSocketServiceHandler(UserContext userContext) : base(userContext)
        {

        }

        public override void OnDisconnect()
        {
            // The base disconnect runs before the local cleanup, and that cleanup has an empty
            // body.
            base.OnDisconnect();

            CleanUp();
        }

        void CleanUp()
        {

        }

        public override void OnReceive()
        {
            try
            {
                // Stage Layout Authentication
                if (!_authenticated)
                {
                    try
                    {
                        // A frame that is not valid JSON throws here and is caught by the inner
                        // catch, so the client stays unauthenticated and gets no reply.
                        JToken jToken = JToken.Parse(_userContext.DataFrame.ToString());

                        // Check action to authenticate the stage layout client 
                        if (jToken.GetStringValue("acn") == "ath" && jToken.GetIntValue("ptl",0) == 610)
                        {
                            string pwd = RemoteStageServer.GetInstance().Password;
                            // A null or empty server password lets any "pwd" value pass. Otherwise
                            // the value must match exactly.
                            if (string.IsNullOrEmpty(pwd) || pwd == jToken.GetStringValue("pwd"))
                            {
                                // Authentication successful
                                _authenticated = true;
                                
                                // Send authentication response
                                Dictionary<object, object> response = new Dictionary<object, object>();
                                response["acn"] = "ath";
                                response["ath"] = true;
                                response["err"] = "";
                                // The success reply is sent before the initial data request is
                                // made, and it serializes as {"acn":"ath","ath":true,"err":""}.
                                Send(JsonConvert.SerializeObject(response));

                                // Request initial send of data to the Stage Layout
                                RemoteStageServer.GetInstance().Client_RequestData(this);
                            }
                            else
                            {
                                // Invalid password
                                Dictionary<object, object> response = new Dictionary<object, object>();
                                response["acn"] = "ath";
                                response["ath"] = false;
                                response["err"] = "Invalid password.";
                                // _authenticated stays false, so the client can send another login
                                // frame with a different password.
                                Send(JsonConvert.SerializeObject(response));
                            }
                        }  
                    }
                    catch
                    {

                    }
                }
            }
            catch
            {
            }
        }
    }
}
