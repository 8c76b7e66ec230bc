/*
 * Application event that carries a single Message as its payload.
 */
using ProPresenter.DO.Messages;

namespace ProPresenter.DO.Events;

public record MessageUpdated(Message Message) : IApplicationEvent;
