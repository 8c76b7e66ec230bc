/*
 * Holds a read-write flag and an observable that reports its changes.
 */
namespace Pro.CoreApplication.Media;

public interface IManageMediaAutoMaticallyProvider
{
    bool ManageMediaAutomatically { get; set; }
    IObservable<bool> WhenManageMediaAutomaticallyChanged { get; }
}
