/*
 * Remote command that ignores the request XML, asks the shared command handler to clear output in
 * the mode fixed at construction, and replies with an empty string.
 */
using System.Xml.Linq;

namespace ProPresenter.BO.Tools.ProRemote.ProRemote_Commands
{
    public class RVRemoteClearAllCommand : IRVRemoteCommandBase
    {
        RVRemoteClearMode _clearMode;
        public RVRemoteClearAllCommand(RVRemoteClearMode clearMode)
        {
            _clearMode = clearMode;
        }
        public string Execute(XDocument xdCommandXml)
        {
            RVRemoteCommandHandler.Instance.RemoteClearAllCmdExecute(_clearMode);
            return string.Empty;
        }
    }
}
