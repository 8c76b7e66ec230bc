using System.Xml.Linq;

namespace ProPresenter.BO.Tools.ProRemote.ProRemote_Commands
{
    public class RVRemoteTimelineToggle : IRVRemoteCommandBase
    {
        public string Execute(XDocument xdCommandXml)
        {
            RVRemoteCommandHandler.Instance.RemoteTimelineToggleCmdExecute();
            return string.Empty;
        }
    }
}
