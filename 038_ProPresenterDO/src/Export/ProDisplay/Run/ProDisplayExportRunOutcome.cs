/*
 * Result of one run: a failure may carry an error, and an error coded Cancelled marks a cancel.
 */
using Pro.CoreApplication.ProDisplay;

namespace ProPresenter.DO.Export.ProDisplay.Run
{
    public record ProDisplayExportRunOutcome(bool Succeeded, ProDisplayExportError Error = null)
    {
        public static ProDisplayExportRunOutcome Success { get; } = new(true);

        public bool WasCancelled => Error?.Code == ProDisplayErrorCode.Cancelled;
    }
}
