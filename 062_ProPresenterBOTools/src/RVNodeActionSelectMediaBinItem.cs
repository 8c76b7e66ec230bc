/*
 * Command carrying MediaBinLocation as the mediaBinLocation attribute. The property must be set
 * before GetXml, because XAttribute rejects a null value and throws.
 */
namespace ProPresenter.BO.Tools
{
    using System.Xml.Linq;

    public class RVNodeActionSelectMediaBinItem : IRVMasterSlaveCommand
    {
        #region Public Properties

        public string MediaBinLocation { get; set; }

        #endregion Public Properties

        #region Public Methods

        public string GetXml()
        {
            XElement el = new XElement("RVNodeActionSelectMediaBinItem", new XAttribute("mediaBinLocation", this.MediaBinLocation));
            return el.ToString();
        }

        #endregion Public Methods
    }
}
