/*
 * Contract for reporting indexing progress, with change notifications so observers can follow the
 * counts.
 */
using System.ComponentModel;

namespace ProPresenter.DO;

public interface IIndexingService : INotifyPropertyChanged
{
	int TotalIndexCount { get; }
	int CurrentIndexedCount { get; }
	bool IsIndexing { get; }

	void SetIsIndexing(bool isIndexing, int totalIndexCount = 0);
	void IncrementCurrentIndexedCount();
}
