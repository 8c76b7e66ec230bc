using System;

namespace ProPresenter.DO.Events;

/// <summary>
/// Asks the stage for its current message state; the handler answers through Callback.
/// </summary>
public record StageMessageStateRequest(Action<StageMessageState> Callback)
    : IApplicationEvent;
