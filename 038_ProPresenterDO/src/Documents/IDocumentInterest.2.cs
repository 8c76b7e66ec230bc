/*
 * Declares a disposable handle that is pointed at a document by id, either synchronously or
 * asynchronously, and can be cleared.
 */
using System;
using System.Threading.Tasks;

namespace ProPresenter.DO.Documents {
  public interface IDocumentInterest : IDisposable {
    void PointAt(Guid documentId);

    Task PointAtAsync(Guid documentId);

    void Clear();
  }
}
