/*
 * Relays data that a master-control client sends over its web socket to the master/slave manager,
 * as text. The handler keeps no state of its own, so both its constructor and CleanUp do nothing.
 */
using System;

using ProPresenter.BO.HTTPServer.Classes;
using ProPresenter.BO.Plugin.ProNetwork;
using ProPresenter.BO.Plugin.MasterControl;

namespace ProPresenter.UI.Plugin.ProNetwork
{
    public class RVMasterControlWebSocketServiceHandler : RVWebSocketServiceHandler
    {
        public override RVWebSocketServiceType Type
        {
            get { return RVWebSocketServiceType.MasterControl; }
        }

        public RVMasterControlWebSocketServiceHandler(UserContext userContext) 
            : base(userContext)
        {

        }

        public override void OnDisconnect()
        {
            base.OnDisconnect();
            CleanUp();
        }

        #region Private Methods

        private void CleanUp()
        {
            
        }

        public override void OnReceive()
        {
            try
            {
                // Any exception raised while handling the data is swallowed, so a bad message does
                // not end the connection.
                ProPresenter.BO.Tools.RVMasterSlaveManager.GetInstance().MasterControlSlaveServer_DataReceived(_userContext.DataFrame.ToString());
            }
            catch { }
        }

        #endregion
    }
}
