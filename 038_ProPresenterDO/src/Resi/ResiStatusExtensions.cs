/*
 * Converts the interop Resi stream state into the app's ResiStreamStatus, mapping each member to
 * the member of the same name.
 */
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Resi;

public static class ResiStatusExtensions
{
    public static ResiStreamStatus ToStatus(this ProResiStreamState currentState)
    {
        switch (currentState)
        {
            case ProResiStreamState.Starting:      return ResiStreamStatus.Starting;
            case ProResiStreamState.StartCheck: return ResiStreamStatus.StartCheck;
            case ProResiStreamState.Started:return ResiStreamStatus.Started;
            case ProResiStreamState.StartError:   return ResiStreamStatus.StartError;
            case ProResiStreamState.Stopping:      return ResiStreamStatus.Stopping;
            case ProResiStreamState.StopCheck: return ResiStreamStatus.StopCheck;
            case ProResiStreamState.Stopped: return ResiStreamStatus.Stopped;
            case ProResiStreamState.StopError:    return ResiStreamStatus.StopError;
            // Any value outside the eight listed states maps to Unknown instead of throwing.
            // Callers therefore always get a defined status.
            default: return ResiStreamStatus.Unknown;
        }
    }
}
