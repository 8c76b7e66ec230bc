/*
 * Declares the callback that a handler implements to receive application events.
 */
namespace ProPresenter.DO.Events {
  public interface IApplicationEventHandler {
    /// <summary>
    /// The @ prefix lets the keyword event be used as the parameter name.
    /// </summary>
    void Handle(IApplicationEvent @event);
  }
}
