using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Resi;

public static class ResiStatusExtensions
{
    /// <summary>
    /// Maps each native stream state to its app status; any value not listed, including states
    /// added later natively, becomes Unknown instead of throwing.
    /// </summary>
    public static ResiStreamStatus ToStatus(this ProResiStreamState currentState)
    {
        switch (currentState)
        {
            // Each phase keeps its own status, so StartCheck and StopCheck stay distinct from
            // Started and Stopped.
            case ProResiStreamState.ProResiStreamStarting:      return ResiStreamStatus.Starting;
            case ProResiStreamState.ProResiStreamStartingCheck: return ResiStreamStatus.StartCheck;
            case ProResiStreamState.ProResiStreamStartSucceeded:return ResiStreamStatus.Started;
            case ProResiStreamState.ProResiStreamStartFailed:   return ResiStreamStatus.StartError;
            case ProResiStreamState.ProResiStreamStopping:      return ResiStreamStatus.Stopping;
            case ProResiStreamState.ProResiStreamStoppingCheck: return ResiStreamStatus.StopCheck;
            case ProResiStreamState.ProResiStreamStopSucceeded: return ResiStreamStatus.Stopped;
            case ProResiStreamState.ProResiStreamStopFailed:    return ResiStreamStatus.StopError;
            default: return ResiStreamStatus.Unknown;
        }
    }
}
