using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Events;

/// <summary>
/// Published when an output layer turns on or off.
/// </summary>
public record LayersStatusUpdated(ProLayerIndex Layer, bool Enabled) : IApplicationEvent;
