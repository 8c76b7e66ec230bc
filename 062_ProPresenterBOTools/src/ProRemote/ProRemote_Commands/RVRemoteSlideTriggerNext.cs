/*
 * Advances to the next slide by calling Invoke on the handler's RemoteTriggerNextSlideCmdExecute
 * member, ignoring the request and replying with an empty string.
 */
using System.Xml.Linq;

namespace ProPresenter.BO.Tools.ProRemote.ProRemote_Commands
{
    public class RVRemoteSlideTriggerNext : IRVRemoteCommandBase
    {
        public string Execute(XDocument xdCommandXml)
        {
                RVRemoteCommandHandler.Instance.RemoteTriggerNextSlideCmdExecute.Invoke();
            return string.Empty;
        }


    }
}
