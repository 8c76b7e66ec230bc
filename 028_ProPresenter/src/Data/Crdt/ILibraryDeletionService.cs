/*
 * Contract to delete a read-only collection of libraries asynchronously under one operation
 * identifier.
 */
using ProPresenter.DO;
using ProPresenter.DO.Librarian;

namespace ProPresenter.Data.Crdt;

public interface ILibraryDeletionService
{
    Task DeleteLibrariesAsync(IReadOnlyCollection<ILibrary> libraries, Guid operationId);
}
