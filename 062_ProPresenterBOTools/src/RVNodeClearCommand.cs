/*
 * Command whose XML is one empty element named after the Type enum value, so renaming an enum
 * member changes what is sent.
 */
namespace ProPresenter.BO.Tools
{
    using System.Xml.Linq;

    public class RVNodeClearCommand : IRVMasterSlaveCommand
    {
        #region Public Properties

        public RVNodeClearCommandsType Type { get; set; }

        #endregion Public Properties

        #region Public Methods

        public string GetXml()
        {
            XElement el = new XElement(Type.ToString());
            return el.ToString();
        }

        #endregion Public Methods
    }
}
