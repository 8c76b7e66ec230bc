using System;
using Pro.CoreApplication.Document;
using Pro.Entity;
using Pro.Entity.Persistence;

namespace ProPresenter.DO.Extensions
{
    internal static class CrdtSyncerExtensions
    {
        /// <summary>
        /// Builds an intrinsic syncer from CRDT. On each callback it binds the document and adds
        /// the resulting subscriptions to the document's Subscriptions.
        /// </summary>
        public static IEntityDocumentSyncer<TDocument> CreateIntrinsicSyncer<TDocument>(this IEntityDocSyncerFactory<TDocument> factory,
                                                                                        IntrinsicDocumentType kind,
                                                                                        Func<TDocument, Pro.Common.ObjectBinding.IReadOnlyObjectBinder> bind,
                                                                                        bool retainSynchronousSubscriptionsOnLoad = false)
            where TDocument : IEntityDocument
        {
            // The key is the enum member name of kind, so renaming that member changes the key.
            return factory.CreateIntrinsicSyncerFromCrdt(kind.ToString(),
                                                         (document, _) =>
                                                         {
                                                             var binder = bind(document);
                                                             // The flag passes through to Bind unchanged.
                                                             var subscriptions = binder.Bind(document, retainSynchronousSubscriptionsOnLoad: retainSynchronousSubscriptionsOnLoad);
                                                             foreach (var subscription in subscriptions)
                                                             {
                                                                 document.Subscriptions.Add(subscription);
                                                             }
                                                         });
        }
    }
}
