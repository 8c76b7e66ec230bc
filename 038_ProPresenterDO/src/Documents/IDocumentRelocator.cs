/*
 * Asynchronous operations to move a typed document to a logical path, pick an available path that
 * avoids reserved names, and unlist a library item.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ProPresenter.DO.Documents;

public interface IDocumentRelocator
{
    Task<Pro.Entity.Persistence.DocumentRelocation> RelocateAsync(Guid documentId, Pro.Entity.Persistence.DocumentType documentType, string logicalPath, bool relist);
    Task<string> AvailablePathAsync(Pro.Entity.Persistence.DocumentType documentType, string logicalPath, IEnumerable<string> reserved);
    Task<bool> UnlistItemAsync(string libraryFolder, string logicalPath);
}
