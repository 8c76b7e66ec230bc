using Pro.CoreApplication.ProDisplay;

namespace ProPresenter.DO.Export.ProDisplay
{
    /// <summary>
    /// Where the export goes: the kind of destination, its id, and for a replacement the version of
    /// the target being replaced.
    /// </summary>
    public record ProDisplayExportDestination(ProDisplayDestinationKind Kind, string Id, string? TargetVersion);
}
