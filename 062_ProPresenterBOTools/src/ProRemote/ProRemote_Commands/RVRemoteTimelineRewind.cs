/*
 * Handles a remote timeline rewind command by passing it to the shared command handler instance
 * and replying with an empty string.
 */
using System.Xml.Linq;

namespace ProPresenter.BO.Tools.ProRemote.ProRemote_Commands
{
    public class RVRemoteTimelineRewind : IRVRemoteCommandBase
    {
        #region Methods
        #region Execute
        /// <summary>
        /// The command XML is never read, so the rewind ignores any attributes or content the
        /// request carries.
        /// </summary>
        public string Execute(XDocument xdCommandXml)
        {
            RVRemoteCommandHandler.Instance.RemoteTimelineRewindCmdExecute();

            return string.Empty;
        }
        #endregion
        #endregion
    }
}
