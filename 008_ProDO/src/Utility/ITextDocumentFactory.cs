using Pro.SerializationInterop.RVProtoData;
using Pro.Text;
using Pro.DO.Application;

namespace Pro.DO.Utility;

public interface ITextDocumentFactory
{
    /// <summary>
    /// applicationData is optional and may be null.
    /// </summary>
    TextDocument Create(Graphics.Types.Text protoText, string containerId, ApplicationData? applicationData = null);
    /// <summary>
    /// A document with no container id, as slides and notes read their text.
    /// </summary>
    TextDocument Create(Graphics.Types.Text protoText, ApplicationData? applicationData) => Create(protoText, string.Empty, applicationData);
    /// <summary>
    /// Builds a text document from raw bytes, without application data.
    /// </summary>
    TextDocument Create(byte[] byteArr, string containerId);
}
