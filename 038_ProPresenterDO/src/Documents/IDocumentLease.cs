/*
 * A disposable handle that carries the id of the document it holds.
 */
using System;

namespace ProPresenter.DO.Documents;

public interface IDocumentLease : IDisposable
{
    Guid DocumentId { get; }
}
