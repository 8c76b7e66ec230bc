/*
 * A value-equality record carrying a transfer, two names and a document relocation.
 */
using Pro.Entity.Persistence;

namespace ProPresenter.DO.Librarian
{
    public readonly record struct PresentationMoveOutResult(IPresentationTransfer Transfer, string Name, string AttemptedName, DocumentRelocation Relocation);
}
