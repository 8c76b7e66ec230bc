/*
 * A disposable handle that can be pointed at a document id or cleared.
 */
using System;
using System.Threading.Tasks;

namespace ProPresenter.DO.Documents;

public interface IDocumentInterest : IDisposable
{
    void PointAt(Guid documentId);
    Task PointAtAsync(Guid documentId);
    void Clear();
}
