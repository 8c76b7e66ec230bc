/*
 * An effect document whose SerializeTo leaves the passed DocumentSet unchanged.
 */
using Pro.SerializationInterop.RVProtoData.Service.Document;

namespace Pro.CoreApplication.Document.Effect;
public class LocalEffectDocument(string path, Guid id, DateTimeOffset fileTimestamp) : IDocument
{
	public void SerializeTo(DocumentSet documentSet)
	{
	}
}
