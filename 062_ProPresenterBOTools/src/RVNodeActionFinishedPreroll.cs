/*
 * Data-free command whose XML is only an empty RVNodeActionFinishedPreroll element; the name is
 * the message.
 */
namespace ProPresenter.BO.Tools
{
    using System.Xml.Linq;

    public class RVNodeActionFinishedPreroll : IRVMasterSlaveCommand
    {
        public string GetXml()
        {
            XElement el = new XElement("RVNodeActionFinishedPreroll");
            return el.ToString();
        }
    }
}
