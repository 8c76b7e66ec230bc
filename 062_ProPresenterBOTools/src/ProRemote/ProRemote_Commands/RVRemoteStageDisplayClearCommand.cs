/*
 * Clears the stage display message through the shared handler, ignoring the request XML and
 * replying with an empty string.
 */
using System.Xml.Linq;

namespace ProPresenter.BO.Tools.ProRemote.ProRemote_Commands
{
    internal sealed class RVRemoteStageDisplayClearCommand : IRVRemoteCommandBase
    {
        #region IRVRemoteCommandBase
        public string Execute(XDocument xdCommandXml)
        {
            RVRemoteCommandHandler.Instance.RemoteClearStageDisplayMessageCommand();

            return string.Empty;
        }
        #endregion
    }
}
