/*
 * Builds a sync action for the given data from a sync callback and a completion callback.
 */
namespace ProPresenter.DO.Sync.Local;

public interface ISyncActionProvider
{
    ISyncAction CreateAction(ISyncData data, Action doSync, Action completed);
}
