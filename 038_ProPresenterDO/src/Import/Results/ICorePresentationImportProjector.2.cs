/*
 * Declares an asynchronous projection of an imported presentation, given its id, logical path,
 * generation and version vector bytes.
 */
using System.Threading.Tasks;

namespace ProPresenter.DO.Import.Results;

public interface ICorePresentationImportProjector {
  Task ProjectAsync(System.Guid documentId, string logicalPath, ulong generation, byte[] durableVersionVector);
}
