/*
 * Adds a helper that creates a CRDT-backed intrinsic document syncer keyed by the document kind's
 * name. On each load it may keep synchronous subscriptions, then binds every property of the
 * document through the supplied binder.
 */
using System;
using Pro.CoreApplication.Document;
using Pro.Entity;
using Pro.Entity.Persistence;

namespace ProPresenter.DO.Extensions
{
    internal static class CrdtSyncerExtensions
    {
        public static IEntityDocumentSyncer<TDocument> CreateIntrinsicSyncer<TDocument>(
            this IEntityDocSyncerFactory<TDocument> factory,
            IntrinsicDocumentType kind,
            Func<TDocument, Pro.Common.ObjectBinding.IReadOnlyObjectBinder> bind,
            bool retainSynchronousSubscriptionsOnLoad = false)
            where TDocument : IEntityDocument
        {
            return factory.CreateIntrinsicSyncerFromCrdt(kind.ToString(),
                (doc, isFromDisk) =>
                {
                    // Subscriptions are kept when the caller asks for it or when the document was
                    // loaded from disk.
                    if(retainSynchronousSubscriptionsOnLoad || isFromDisk)
                        doc.RetainSynchronousSubscriptionsOnLoad();

                    // Runs after the check above, so any subscriptions to keep are already in
                    // place when binding starts.
                    bind(doc).BindAll(IEntityDocument.IsLoadedPropertyKey);
                });
        }
    }
}
