/*
 * Declares a source of document diagnostics as a read-only list of DocumentInfoEntry values.
 */
using System.Collections.Generic;

namespace ProPresenter.Data
{
	public interface IDocumentDiagnosticsProvider
	{
		IReadOnlyList<DocumentInfoEntry> GetDocumentInfoEntries();
	}
}
