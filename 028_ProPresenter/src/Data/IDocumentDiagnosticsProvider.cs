/*
 * Contract returning a read-only list of document info entries for diagnostics.
 */
using ProPresenter.DO;

namespace ProPresenter.Data;

public interface IDocumentDiagnosticsProvider
{
    IReadOnlyList<DocumentInfoEntry> GetDocumentInfoEntries();
}
