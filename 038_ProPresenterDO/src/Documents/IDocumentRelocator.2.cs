/*
 * Declares asynchronous operations keyed by document type and logical path. One relocates a
 * document by id, and the other asks for an available path while avoiding a set of reserved paths.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pro.Entity.Persistence;

namespace ProPresenter.DO.Documents {
  public interface IDocumentRelocator {
    Task<DocumentRelocation> RelocateAsync(System.Guid documentId, DocumentType documentType, string logicalPath);
    Task<string> AvailablePathAsync(DocumentType documentType, string logicalPath, IEnumerable<string> reserved);
  }
}
