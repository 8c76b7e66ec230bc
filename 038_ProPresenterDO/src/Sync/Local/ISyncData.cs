/*
 * Describes one syncable item: name, size, modified time as a long, and flags for whether it may
 * be modified and whether file checks are skipped.
 */
using System.ComponentModel;

namespace ProPresenter.DO.Sync.Local;

public interface ISyncData : INotifyPropertyChanged
{

#region Properties

    string Name { get; }

    long Size { get; }

    long DateModified { get; }

    bool CanModify { get; }

    bool SkipFileCheck { get; }

#endregion Properties

}
