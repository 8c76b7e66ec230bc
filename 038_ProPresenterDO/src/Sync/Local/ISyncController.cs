/*
 * Runs a sync up or down, optionally replacing data. It exposes the current item, percent
 * progress, a syncing flag and a completion event.
 */
using System.ComponentModel;

namespace ProPresenter.DO.Sync.Local;

public interface ISyncController : INotifyPropertyChanged
{
    event Action Completed;

    ISyncData Current { get; set; }

    double PercentComplete { get; set; }

    bool IsSyncing { get; set; }

    void Sync(bool syncUp, bool replaceData);
}
