using System.Xml.Linq;

namespace ProPresenter.Common
{
    /// <summary>
    /// An object that writes itself to, and reads itself from, an XML element of a document.
    /// </summary>
    public interface IXElementSerializable
    {
        XElement WriteXElement(RVSerializerMode mode);

        void ReadXElement(RVSerializerInfo si, XElement node);
    }
}
