/*
 * Returns the current presentation as XML for a remote client, with images sized as given at
 * construction and the presentation's index added to the root element.
 */
using System.Xml.Linq;
using System.Drawing;
using ProPresenter.BO.RenderingEngine.Entities;

namespace ProPresenter.BO.Tools.ProRemote.ProRemote_Commands
{
    internal sealed class RVRemoteCurrentPresentationRequestCommand: IRVRemoteCommandBase
    {
        private Size _imageSize;
        private const string INDEX = "index";
        public RVRemoteCurrentPresentationRequestCommand(Size imageSize)
        {
            _imageSize = imageSize;
        }
        public string Execute(XDocument xdCommandXml)
        {
            RVPresentation rvPresentation = RVRemoteCommandHandler.Instance.RemoteCurrentPresentationRequestCommand();

            // Set before CreateCommand runs so that the presentation built next uses this
            // command's image size.
            RVRemotePresentationCommand.ImageSize = _imageSize;

            string command = RVRemotePresentationCommand.CreateCommand(rvPresentation);
            XDocument responseXml = XDocument.Parse(command);

            // Adds an index attribute to the root that CreateCommand produced, replacing any index
            // attribute already there.
            responseXml.Root.SetAttributeValue(INDEX, RVRemotePresentationCommand.GetPresentationIndex(rvPresentation));
            return responseXml.ToString();
        }
    }
}
