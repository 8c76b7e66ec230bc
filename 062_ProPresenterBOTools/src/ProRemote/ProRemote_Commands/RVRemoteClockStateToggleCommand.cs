/*
 * Remote command that ignores the request XML, toggles the clock state through the shared command
 * handler and returns an empty reply.
 */
using System.Xml.Linq;

namespace ProPresenter.BO.Tools.ProRemote.ProRemote_Commands
{
    internal sealed class RVRemoteClockStateToggleCommand : IRVRemoteCommandBase
    {
        #region IRVRemoteCommandBase
        public string Execute(XDocument xdCommandXml)
        {
            RVRemoteCommandHandler.Instance.RemoteClockStateToggleCommand();

            return string.Empty;
        }
        #endregion
    }
}
