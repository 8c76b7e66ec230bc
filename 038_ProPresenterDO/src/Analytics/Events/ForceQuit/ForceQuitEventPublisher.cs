/*
 * Publishes a ForceQuitEvent for the given reason.
 */
namespace ProPresenter.DO.Analytics.Events.ForceQuit
{
    public class ForceQuitEventPublisher : IForceQuitEventPublisher
    {
        public void ForceQuit(ForceQuitReason reason)
        {
            Pro.DO.Analytics.EventPublisher.Publish(new ForceQuitEvent(reason));
        }
    }
}
