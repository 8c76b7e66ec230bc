/*
 * Sends the root's message attribute to the shared handler as the stage display message and
 * replies with an empty string.
 */
using System;
using System.Xml.Linq;

namespace ProPresenter.BO.Tools.ProRemote.ProRemote_Commands
{
    internal sealed class RVRemoteStageDisplayTriggerCommand : IRVRemoteCommandBase
    {

        private const string MESSAGE = "message";
        #region IRVRemoteCommandBase
        public string Execute(XDocument xdCommandXml)
        {
           // A missing message attribute throws NullReferenceException here, and this method does
           // not catch it.
           string message = xdCommandXml.Root.Attribute(MESSAGE).Value;
           RVRemoteCommandHandler.Instance.RemoteTriggerStageDisplayMessageCommand(message);
            return string.Empty;
        }
        #endregion
    }
}
