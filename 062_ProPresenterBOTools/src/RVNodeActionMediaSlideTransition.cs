/*
 * Data-free command whose XML is only an empty RVNodeActionMediaSlideTransition element; the name
 * is the message.
 */
namespace ProPresenter.BO.Tools
{
    using System.Xml.Linq;

    public class RVNodeActionMediaSlideTransition : IRVMasterSlaveCommand
    {
        public string GetXml()
        {
            XElement element = new XElement("RVNodeActionMediaSlideTransition");
            return element.ToString();
        }
    }
}
