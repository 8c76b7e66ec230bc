/*
 * Pairs a source presentation id with the name chosen for its export.
 */
using System;

namespace ProPresenter.DO.Export.ProDisplay
{
    public record ProDisplayExportName(Guid SourcePresentationId, string Name);
}
