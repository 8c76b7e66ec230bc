/*
 * Two application events: one without a payload, and one carrying a single message.
 */
using ProPresenter.DO.Messages;

namespace ProPresenter.DO.Events;

public record MessagesUpdated : IApplicationEvent;
public record MessageUpdated(Message Message) : IApplicationEvent;
