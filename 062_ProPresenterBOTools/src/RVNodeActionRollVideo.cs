/*
 * Data-free command whose XML is only an empty RVNodeActionRollVideo element, so the element name
 * alone carries the message.
 */
namespace ProPresenter.BO.Tools
{
    using System.Xml.Linq;

    public class RVNodeActionRollVideo : IRVMasterSlaveCommand
    {
        #region Public Methods and Operators

        public string GetXml()
        {
            XElement el = new XElement("RVNodeActionRollVideo");
            return el.ToString();
        }

        #endregion
    }
}
