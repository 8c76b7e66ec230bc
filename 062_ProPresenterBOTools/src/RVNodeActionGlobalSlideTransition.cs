/*
 * Data-free command whose XML is only an empty RVNodeActionGlobalSlideTransition element; the name
 * is the message.
 */
namespace ProPresenter.BO.Tools
{
    using System.Xml.Linq;

    public class RVNodeActionGlobalSlideTransition : IRVMasterSlaveCommand
    {
        public string GetXml()
        {
            XElement element = new XElement("RVNodeActionGlobalSlideTransition");
            return element.ToString();
        }
    }
}
