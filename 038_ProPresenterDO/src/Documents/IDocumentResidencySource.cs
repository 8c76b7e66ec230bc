/*
 * Declares the per-document operations of a residency source, all keyed by document id:
 * materializing, publishing materialized or unloaded state, releasing unused state and unloading.
 */
using System;

namespace ProPresenter.DO.Documents {
  public interface IDocumentResidencySource {
    bool TryMaterialize(Guid documentId);

    void PublishMaterialized(Guid documentId);

    void PublishUnloaded(Guid documentId);

    void ReleaseUnused(Guid documentId);

    bool Unload(Guid documentId);
  }
}
