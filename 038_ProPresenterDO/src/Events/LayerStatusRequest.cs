using System;

namespace ProPresenter.DO.Events;

/// <summary>
/// Asks for the layers currently on; the handler that tracks them answers through the callback.
/// </summary>
public record LayerStatusRequest(Action<LayerStatus> Callback) : IApplicationEvent;
