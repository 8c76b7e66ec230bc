/*
 * Holds indexing progress counters and raises a change notification for each counter when it
 * changes. SetIsIndexing starts or ends a run, and IncrementCurrentIndexedCount advances the
 * progress.
 */
using Pro.Common.Components;

namespace ProPresenter.DO;

public class IndexingService : NotifyPropertyChangedBase, IIndexingService
{
	public bool IsIndexing { get; private set; }
	public int TotalIndexCount { get; private set; }
	public int CurrentIndexedCount { get; private set; }

	public void IncrementCurrentIndexedCount()
	{
		CurrentIndexedCount++;
		OnPropertyChanged(nameof(CurrentIndexedCount));
	}

	/// <summary>
	/// Starting a run resets the current count to zero and stores the total. Stopping a run zeroes
	/// both counts. All three properties are notified in either case.
	/// </summary>
	public void SetIsIndexing(bool isIndexing, int totalIndexCount = 0)
	{
		if (isIndexing)
		{
			IsIndexing = isIndexing;
			CurrentIndexedCount = 0;
			TotalIndexCount = totalIndexCount;
		}
		else
		{
			IsIndexing = isIndexing;
			TotalIndexCount = 0;
			CurrentIndexedCount = 0;
		}

		OnPropertyChanged(nameof(IsIndexing));
		OnPropertyChanged(nameof(TotalIndexCount));
		OnPropertyChanged(nameof(CurrentIndexedCount));
	}
}
