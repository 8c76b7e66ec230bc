/*
 * Looks up the transport status entry for a given layer.
 */
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Controller.Triggering;

public interface ITransportStatus
{
    TransportStatusEntry GetStatus(ProLayerIndex layer);
}
