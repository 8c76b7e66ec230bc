/*
 * Command that sends a name and a version as attributes of one XML element. Both fields start
 * empty, so an unset field yields an empty attribute, while a null field drops the attribute
 * because SetAttributeValue removes it.
 */
namespace ProPresenter.BO.Tools.MasterSlaveCommands
{
    using System.Xml.Linq;

    /// <summary>
    /// Class to specify the login name from the slave to the master.
    /// </summary>
    public class RVNodeActionLoginInfo : IRVMasterSlaveCommand
    {
        #region Remote Properties

        public string _name = string.Empty;
        public string _version = string.Empty;

        #endregion Remote Properties

        #region IRVMasterSlaveCommand

        public string GetXml()
        {
            XElement element = new XElement("RVNodeActionLoginInfo");
            element.SetAttributeValue("name", _name);
            element.SetAttributeValue("version", _version);

            return element.ToString();
        }

        #endregion IRVMasterSlaveCommand
    }
}
