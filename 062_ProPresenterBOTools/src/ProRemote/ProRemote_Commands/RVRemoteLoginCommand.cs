/*
 * Handles a remote login. It reads the password attribute from the request root and lets the
 * shared handler decide the access level. It answers with a LoginResponse element that carries
 * both protocol numbers, a level attribute of controller or observer, and success or failure as
 * its text. Any access mode other than those two counts as failure and gets no level attribute.
 */
using System;
using System.Xml.Linq;

namespace ProPresenter.BO.Tools.ProRemote.ProRemote_Commands
{
    internal sealed class RVRemoteLoginCommand : IRVRemoteCommandBase
    {
        private const string LOGIN_RESPONSE = "<LoginResponse></LoginResponse>";

        private const string CONTROLLER = "controller";
        private const string OBSERVER = "observer";
        private const string SUCCESS = "success";
        private const string FAIL = "failure";

        private const string PROTOCOL = "511";
        private const string PROTOCOLELEMENT = "protocol";
        private const string CURRENTPROTOCOL = "526";
        private const string CURRENTPROTOCOLELEMENT = "currentProtocol";
        private const string LEVEL = "level";
        private const string PASSWORD = "password";
        public string Execute(XDocument xdCommandXml)
        {
            string password = ReadCommand(xdCommandXml);
            RVRemoteAccessMode RemoteAccessLevel = RVRemoteCommandHandler.Instance.RemoteLoginCmdExecute(password);
            
            return CreateResponse(RemoteAccessLevel);
            }

        private string CreateResponse(RVRemoteAccessMode access)
        {
            XDocument responseXml = XDocument.Parse(LOGIN_RESPONSE);
            // Both protocol attributes are written on every reply, failures included.
            responseXml.Root.SetAttributeValue(CURRENTPROTOCOLELEMENT, CURRENTPROTOCOL);
            responseXml.Root.SetAttributeValue(PROTOCOLELEMENT, PROTOCOL);

            if (access == RVRemoteAccessMode.Controller)
            {
                responseXml.Root.SetAttributeValue(LEVEL, CONTROLLER);
                responseXml.Root.SetValue(SUCCESS);
            }
            else if (access == RVRemoteAccessMode.Observer)
            {
                responseXml.Root.SetAttributeValue(LEVEL, OBSERVER);
                responseXml.Root.SetValue(SUCCESS);
            }
            else
            {
                responseXml.Root.SetValue(FAIL);
            }
            return responseXml.ToString();
        }

        private string ReadCommand(XDocument xdCommandXml)
        {
            // If the root has no password attribute, Attribute returns null and reading Value
            // throws NullReferenceException, which nothing in this class catches.
            string command = xdCommandXml.Root.Attribute(PASSWORD).Value;

            return command;
        }
    }
}
