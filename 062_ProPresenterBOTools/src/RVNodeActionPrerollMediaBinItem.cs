/*
 * Command carrying one location string as an attribute. The field starts empty, so an unset
 * location still writes location="", while a null value drops the attribute.
 */
namespace ProPresenter.BO.Tools
{
    using System.Xml.Linq;

    public class RVNodeActionPrerollMediaBinItem : IRVMasterSlaveCommand
    {
        #region Public Properties

        public string _location = string.Empty;

        #endregion Public Properties

        #region Public Methods

        public string GetXml()
        {
            XElement el = new XElement("RVNodeActionPrerollMediaBinItem");
            el.SetAttributeValue("location", _location);
            return el.ToString();
        }

        #endregion Public Methods
    }
}
