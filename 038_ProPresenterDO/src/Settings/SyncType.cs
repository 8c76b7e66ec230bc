/*
 * Sync modes: Default at zero, then PC, Remote and three merge variants numbered 1 to 5.
 */
namespace ProPresenter.DO.Settings;

public enum SyncType
{
    Default = 0,
    PC,
    Remote,
    MergeLatest,
    MergePC,
    MergeCloud
}
