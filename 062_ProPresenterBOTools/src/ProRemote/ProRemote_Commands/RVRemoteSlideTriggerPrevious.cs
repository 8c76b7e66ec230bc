/*
 * Steps back to the previous slide through the shared handler, ignoring the request XML and
 * replying with an empty string.
 */
using System.Xml.Linq;

namespace ProPresenter.BO.Tools.ProRemote.ProRemote_Commands
{
    public class RVRemoteSlideTriggerPrevious : IRVRemoteCommandBase
    {
        public string Execute(XDocument xdCommandXml)
        {
            RVRemoteCommandHandler.Instance.RemoteTriggerPreviousSlideCmdExecute();
            return string.Empty;
        }
    }
}
