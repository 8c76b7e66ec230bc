/*
 * Ready effect document record holding path, id and data; SerializeTo adds nothing.
 */
using Pro.SerializationInterop.RVProtoData.Service.Document;

namespace Pro.CoreApplication.Document.Effect;
public record ReadyEffectDocument(string Path, Guid Id, byte[] Data) : IDocument
{
	public void SerializeTo(DocumentSet documentSet)
	{
	}
}
