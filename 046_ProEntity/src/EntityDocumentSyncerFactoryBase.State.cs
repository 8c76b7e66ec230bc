using Pro.Entity.Factory;
using Pro.Entity.Persistence;

namespace Pro.Entity;

/// <summary>
/// Base list, field and the three creation methods the forwards of EntityDocumentSyncerFactoryBase.cs
/// hand every document kind to; the derived factory supplies them.
/// </summary>
public abstract partial class EntityDocumentSyncerFactoryBase : IEntityDocumentSyncerFactory
{
    private readonly IDocumentFactory _documentFactory;

    protected abstract IEntityDocumentSyncer<TDoc> CreateSyncerFromCrdt<TDoc>(
        IDocFactory<TDoc> documentFactory,
        Guid documentId,
        Action<TDoc, bool> initializeSync)
        where TDoc : IEntityDocument;

    protected abstract IEntityDocumentSyncer<TDoc> CreateIntrinsicSyncerFromCrdt<TDoc>(
        IDocFactory<TDoc> documentFactory,
        string intrinsicKind,
        Action<TDoc, bool> initializeSync)
        where TDoc : IEntityDocument;

    protected abstract IEntityDocumentSyncer<TDoc> CreateSyncerFromModel<TDoc>(
        IDocFactory<TDoc> documentFactory,
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName,
        Guid documentId,
        Action<TDoc> initializeSync,
        bool listInLibrary)
        where TDoc : IEntityDocument;
}
