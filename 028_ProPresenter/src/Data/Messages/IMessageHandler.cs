/*
 * Handler contract pairing one AppMessages value with a parameterless Handle call.
 */
using ProPresenter.DO;

namespace ProPresenter.Data.Messages;

public interface IMessageHandler
{
    AppMessages HandledMessage { get; }
    void Handle();
}
