using System;
using Pro.CoreApplication.Document;
using Pro.Entity;
using Pro.Entity.Persistence;

namespace ProPresenter.DO.Extensions
{
    internal static class CrdtSyncerExtensions
    {
        /// <summary>
        /// Builds an intrinsic syncer from CRDT. On each callback it binds the document and ties
        /// the binder to the document's lifetime. A stored document fills the model; a new one is
        /// filled from the model. The binder subscribes as it is built, so
        /// <paramref name="retainSynchronousSubscriptionsOnLoad"/> has nothing to keep.
        /// </summary>
        public static IEntityDocumentSyncer<TDocument> CreateIntrinsicSyncer<TDocument>(this IEntityDocSyncerFactory<TDocument> factory,
                                                                                        IntrinsicDocumentType kind,
                                                                                        Func<TDocument, Pro.Common.ObjectBinding.IReadOnlyObjectBinder> bind,
                                                                                        bool retainSynchronousSubscriptionsOnLoad = false)
            where TDocument : IEntityDocument
        {
            // The key is the enum member name of kind, so renaming that member changes the key.
            return factory.CreateIntrinsicSyncerFromCrdt(kind.ToString(),
                                                         (document, isNew) =>
                                                         {
                                                             var binder = bind(document);
                                                             if (isNew)
                                                                 binder.InitializeRightFromLeft();
                                                             else
                                                                 binder.InitializeLeftFromRight();
                                                             document.RegisterLinkedDisposable(binder);
                                                         });
        }
    }
}
