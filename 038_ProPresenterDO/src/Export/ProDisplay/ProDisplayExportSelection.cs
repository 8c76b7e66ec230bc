/*
 * Holds what was picked for a ProDisplay export: per-presentation names, the destination and tag
 * ids.
 */
using Pro.CoreApplication.ProDisplay;
using System.Collections.Generic;

namespace ProPresenter.DO.Export.ProDisplay
{
    public record ProDisplayExportSelection(
        IReadOnlyList<ProDisplayExportName> Names,
        ProDisplayExportDestination Destination,
        IReadOnlyList<string> TagIds);
}
