/*
 * Merged property whose remote and local sides both accept data-model corrections.
 * StageDataModelCorrection works like Set: it runs on the scheduler under the same synchronization
 * guard and splits the merged value with the getters. It then stages the parts on remote and then
 * local, and publishes the given value while side notifications are ignored.
 */
using Pro.Entity.Properties;
using Pro.Loro;

using Pro.Entity.Merged.Entities;

namespace Pro.Entity.Merged.Properties;

public sealed class ComplexMergedObservableProperty<TLocal, TRemote, TMerged> : MergedObservableProperty<TLocal, TRemote, TMerged, ICorrectableObservableProperty<TLocal>, ICorrectableObservableProperty<TRemote>>, ICorrectableObservableProperty<TMerged>
{
    public ComplexMergedObservableProperty(
        ICorrectableObservableProperty<TRemote> remote,
        ICorrectableObservableProperty<TLocal> local,
        SyncDirection initialDirection,
        Func<TRemote, TLocal, SyncDirection, TMerged> createMerged,
        Func<TMerged, TLocal> getLocal,
        Func<TMerged, TRemote> getRemote,
        IEntityScheduler scheduler
    )
        : base(remote, local, initialDirection, createMerged, getLocal, getRemote, scheduler) { }

    public void StageDataModelCorrection(TMerged value)
    {
        _scheduler.Invoke(() =>
        {
            SynchronizeFromMerged(value, () =>
            {
                Remote.StageDataModelCorrection(_getRemote(value));
                Local.StageDataModelCorrection(_getLocal(value));
            });
        });
    }
}
