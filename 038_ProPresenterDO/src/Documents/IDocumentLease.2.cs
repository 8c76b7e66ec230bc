/*
 * Declares a disposable lease tied to a single document id.
 */
using System;

namespace ProPresenter.DO.Documents {
  public interface IDocumentLease : IDisposable {
    Guid DocumentId { get; }
  }
}
