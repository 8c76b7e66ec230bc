/*
 * Contract that returns the transport status entry for one layer, selected by ProLayerIndex.
 */
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Controller.Triggering;

public interface ITransportStatus
{
    TransportStatusEntry GetStatus(ProLayerIndex layer);
}
