/*
 * Command carrying a slide index as an attribute: SlideIndex 3 gives <RVNodeActionSelectSlide
 * slideIndex="3" />, and an unset index writes 0.
 */
namespace ProPresenter.BO.Tools
{
    using System.Xml.Linq;

    public class RVNodeActionSelectSlide : IRVMasterSlaveCommand
    {
        #region Public Properties

        public int SlideIndex { get; set; }

        #endregion Public Properties

        #region Public Methods

        public string GetXml()
        {
            XElement el = new XElement("RVNodeActionSelectSlide", new XAttribute("slideIndex", SlideIndex));
            return el.ToString();
        }

        #endregion Public Methods
    }
}
