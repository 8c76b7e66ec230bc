/*
 * Exposes one read-only message collection to users of the repository.
 */
namespace ProPresenter.DO.Messages
{
  public interface IMessagesRepo
  {
    MessageCollection Messages { get; }
  }
}
