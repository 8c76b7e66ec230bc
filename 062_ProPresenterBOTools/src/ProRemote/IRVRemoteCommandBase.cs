using System.Xml.Linq;

namespace ProPresenter.BO.Tools.ProRemote
{
    /// <summary>
    /// A command of the remote protocol: runs the request and answers with the reply document's
    /// text (empty for no reply).
    /// </summary>
    public interface IRVRemoteCommandBase
    {
        string Execute(XDocument xdCommandXml);
    }
}
