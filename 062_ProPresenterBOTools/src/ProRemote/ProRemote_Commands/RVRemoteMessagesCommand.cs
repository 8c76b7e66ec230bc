/*
 * Passes the shared handler's messages reply straight back to the remote client, ignoring the
 * request XML.
 */
using System.Xml.Linq;

namespace ProPresenter.BO.Tools.ProRemote.ProRemote_Commands
{
    internal sealed class RVRemoteMessagesCommand : IRVRemoteCommandBase
    {
        public string Execute(XDocument xdCommandXml)
        {
            return RVRemoteCommandHandler.Instance.RemoteMessagesCommand();
        }
    }
}
