/*
 * Declares residency bookkeeping for documents. A residency source is registered for each document
 * type, and leases are acquired by document id, synchronously or asynchronously, and released by
 * disposing them. Unloading an unused document takes an optional extra predicate. The remaining
 * members report residency, lease counts per document and resident counts per type.
 */
using System;
using System.Threading.Tasks;

namespace ProPresenter.DO.Documents {
  public interface IDocumentLifecycleService {
    void RegisterSource(Pro.CoreApplication.Document.DocumentType documentType, IDocumentResidencySource source);
    void MarkUnloaded(Guid documentId, Pro.CoreApplication.Document.DocumentType documentType);
    void Forget(Guid documentId);
    IDocumentLease Acquire(Guid documentId);

    Task<IDocumentLease> AcquireAsync(Guid documentId);

    IDocumentInterest CreateInterest();
    bool TryUnloadUnused(Guid documentId, Func<bool> stillEvictable = null);
    bool IsResident(Guid documentId);
    int LeaseCount(Guid documentId);
    int ResidentCount(Pro.CoreApplication.Document.DocumentType documentType);
  }
}
