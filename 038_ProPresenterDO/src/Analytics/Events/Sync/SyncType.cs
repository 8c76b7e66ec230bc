/*
 * Names the two directions an analytics sync event can record, up or down.
 */
namespace ProPresenter.DO.Analytics.Events.Sync;

public enum SyncType
{
    Up,
    Down
}
