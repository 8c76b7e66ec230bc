/*
 * Application event record pairing a showing flag with the message text, so both arrive in one
 * value.
 */
using Pro.Common.Components;

namespace ProPresenter.DO.Events;

public record StageMessageState(bool IsShowing, string Message)
    : IApplicationEvent;
