/*
 * Returns whatever string the handler's RemoteStageDisplayRequestCommand member produces when
 * invoked, ignoring the request XML.
 */
using System.Xml.Linq;

namespace ProPresenter.BO.Tools.ProRemote.ProRemote_Commands
{
    internal sealed class RVRemoteStageDisplayCommand : IRVRemoteCommandBase
    {
        public string Execute(XDocument xdCommandXml)
        {
          return  RVRemoteCommandHandler.Instance.RemoteStageDisplayRequestCommand.Invoke();
        }
    }
}
