/*
 * A settable automatic media-management switch, plus a stream that emits its new values.
 */
namespace Pro.CoreApplication.Media
{
    public interface IManageMediaAutoMaticallyProvider
    {
        bool ManageMediaAutomatically { get; set; }
        IObservable<bool> WhenManageMediaAutomaticallyChanged { get; }
    }
}
