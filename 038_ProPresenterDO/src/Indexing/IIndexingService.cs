/*
 * Exposes indexing progress with change notification: an on/off flag, a total and a running count.
 * SetIsIndexing's total defaults to 0 when omitted.
 */
using System.ComponentModel;

namespace ProPresenter.DO.Indexing;

public interface IIndexingService : INotifyPropertyChanged
{
    public int TotalIndexCount { get; }
    public int CurrentIndexedCount { get; }
    public bool IsIndexing { get; }

    void SetIsIndexing(bool isIndexing, int totalIndexCount = 0);
    void IncrementCurrentIndexedCount();
}
