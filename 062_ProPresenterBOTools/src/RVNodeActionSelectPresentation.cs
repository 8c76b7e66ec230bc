/*
 * Command carrying PresentationLocation as the presentationLocation attribute. The property must
 * be set before GetXml, because XAttribute rejects a null value and throws.
 */
namespace ProPresenter.BO.Tools
{
    using System.Xml.Linq;

    public class RVNodeActionSelectPresentation : IRVMasterSlaveCommand
    {
        #region Public Properties

        public string PresentationLocation { get; set; }

        #endregion Public Properties

        #region Public Methods

        public string GetXml()
        {
            XElement el = new XElement("RVNodeActionSelectPresentation", new XAttribute("presentationLocation", this.PresentationLocation));
            return el.ToString();
        }

        #endregion Public Methods
    }
}
