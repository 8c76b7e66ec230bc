using System;

namespace Pro.CoreApplication.Document;

/// <summary>
/// Record equality compares the Data array by reference, not by contents, and the array is not
/// copied.
/// </summary>
public record DocumentPatch(Guid DocumentId, byte[] Data)
{
    public DocumentPatch(Guid DocumentId, byte[] Data, DocumentScope Scope, byte[]? CausalBaseVersionVector, Guid? CorrelationId)
        : this(DocumentId, Data)
    {
        this.Scope = Scope;
        this.CausalBaseVersionVector = CausalBaseVersionVector;
        OperationId = CorrelationId;
    }

    /// <summary>
    /// The operation the patch belongs to; PatchAsync gives a patch without one a new id.
    /// </summary>
    public Guid? OperationId { get; init; }

    /// <summary>
    /// The version vector the patch was made against; null sends none.
    /// </summary>
    public byte[]? CausalBaseVersionVector { get; init; }

    public DocumentScope Scope { get; init; }
}
