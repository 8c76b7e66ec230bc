/*
 * Serves messages by reading the shared DataVault collection on each access.
 */
namespace ProPresenter.DO.Messages
{
  public class MessagesRepo : IMessagesRepo
  {
    public MessageCollection Messages => DataVault.Messages;
  }
}
