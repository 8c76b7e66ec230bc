/*
 * Answers a remote request for the current presentation's index. It asks the shared handler for
 * the current presentation, turns it into an index string, and returns that string as the index
 * attribute of an empty CurrentPresentationIndex element.
 */
using System.Xml.Linq;
using ProPresenter.BO.RenderingEngine.Entities;

namespace ProPresenter.BO.Tools.ProRemote.ProRemote_Commands
{
    internal sealed class RVRemoteCurrentPresentationIndexCommand : IRVRemoteCommandBase
    {
        private const string CURRENT_PRESENTATION_INDEX = "<CurrentPresentationIndex></CurrentPresentationIndex>";
        private const string INDEX = "index";
        public string Execute(XDocument xdCommandXml)
        {
            RVPresentation rvPresentation = RVRemoteCommandHandler.Instance.RemoteCurrentPresentationRequestCommand();
            string index = RVRemotePresentationCommand.GetPresentationIndex(rvPresentation);

            XDocument responseXml = XDocument.Parse(CURRENT_PRESENTATION_INDEX);
            responseXml.Root.SetAttributeValue(INDEX, index);

            return responseXml.ToString();
        }
    }
}
