/*
 * Replies to a remote request with the current slide index from the shared handler, written as the
 * index attribute of an empty CurrentSlideIndex element; the request XML is not read.
 */
using System.Xml.Linq;

namespace ProPresenter.BO.Tools.ProRemote.ProRemote_Commands
{
    internal sealed class RVRemoteCurrentSlideIndexCommand : IRVRemoteCommandBase
    {
        private const string CURRENT_SLIDE_INDEX = "<CurrentSlideIndex></CurrentSlideIndex>";
        private const string INDEX = "index";
        public string Execute(XDocument xdCommandXml)
        {
            XDocument responseXml = XDocument.Parse(CURRENT_SLIDE_INDEX);
            int value = RVRemoteCommandHandler.Instance.RemoteCurrentSlideIndexCommand();
            responseXml.Root.SetAttributeValue(INDEX, value);

            return responseXml.ToString();
        }
    }
}
