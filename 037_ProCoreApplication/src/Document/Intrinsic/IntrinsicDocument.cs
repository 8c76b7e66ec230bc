/*
 * Base for raw-byte documents that differ only by their intrinsic Kind. Each derived record passes
 * its Kind through the protected constructor. SerializeTo then appends one Intrinsic message to a
 * DocumentSet, holding the id string, the kind and a copy of the bytes.
 */
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData.Service.Document;
using static Pro.SerializationInterop.RVProtoData.Service.Document.Intrinsic.Types;

namespace Pro.CoreApplication.Document.Intrinsic;

public abstract record IntrinsicDocument(byte[] Data, Guid Id) : IDocument {
    private readonly Kind _kind;

    protected IntrinsicDocument(Kind kind, byte[] data, Guid id) : this(data, id) {
        _kind = kind;
    }

    public void SerializeTo(DocumentSet documentSet) {
        var document = new SerializationInterop.RVProtoData.Service.Document.Intrinsic {
            Uuid = Id.ToString(),
            Kind = _kind,
            Body = ByteString.CopyFrom(Data)
        };

        documentSet.Intrinsics.Add(document);
    }

    /// <summary>
    /// Compares byte contents rather than array references, so two instances holding equal copies
    /// are equal. GetHashCode hashes every byte to stay consistent with this.
    /// </summary>
    public virtual bool Equals(IntrinsicDocument? other) {
        return other is not null &&
               Id == other.Id &&
               _kind == other._kind &&
               Data.SequenceEqual(other.Data);
    }

    public override int GetHashCode() {
        var hashCode = new HashCode();
        hashCode.Add(Id);
        hashCode.Add(_kind);
        foreach (var dataPoint in Data) {
            hashCode.Add(dataPoint);
        }

        return hashCode.ToHashCode();
    }
}
