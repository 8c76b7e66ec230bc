using System;
using System.Xml.Serialization;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.Common;
using ProPresenter.Common;
using System.Xml.XPath;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// Shares the RVPresentationDocument root element with the other info types. Only the
    /// containsPowerPointSlides attribute tells it apart on load.
    /// </summary>
    [XmlRoot(ElementName = "RVPresentationDocument")]
    public class RVPowerPointPresentationInfo : RVPresentationInfo
    {

        public override bool IsEditable
        {
            get
            {
                return false;
            }
        }
        public override RVPresentationType Type
        {
            get { return RVPresentationType.PowerPoint; }
        }

        #region Constructor

        private RVPowerPointPresentationInfo()
        {

        }

        internal RVPowerPointPresentationInfo(string category, DateTime? lastDateUsed, Guid selectedArrangementID)
            : base(category, lastDateUsed, selectedArrangementID, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty)
        {

        }
        
        #endregion

    }
}
