/*
 * Builds TextDocument instances from either a proto Text message or a byte array. Both paths pass
 * the injected fill media factory and the container id to extension conversion methods.
 */
using Pro.SerializationInterop.RVProtoData;
using Pro.Text;
using Pro.Text.Fills;

namespace Pro.DO.Utility;

public class TextDocumentFactory(ITextFillMediaFactory textFillMediaFactory) : ITextDocumentFactory
{
    private readonly ITextFillMediaFactory _textFillMediaFactory = textFillMediaFactory;

    public TextDocument Create(Graphics.Types.Text protoText, string containerId, Application.ApplicationData applicationData = null) =>
        protoText.ToDocument(_textFillMediaFactory, containerId, applicationData);

    public TextDocument Create(byte[] byteArr, string containerId) =>
        byteArr.FromByteArray(_textFillMediaFactory, containerId);
}
