/*
 * Exposes reports as an observable sequence; adding is synchronous, while clearing and exporting
 * to a file return tasks.
 */
using System;
using Pro.Common.Collections;
using System.ComponentModel;
using System.Threading.Tasks;

namespace ProPresenter.DO.Preferences;

public interface IReportRepository : INotifyPropertyChanged
{
	INotifyEnumerableChanged<RALVAVIAReport> Reports { get; }

	void Add(RALVAVIAReport report);

	Task ClearAsync();

	Task ExportAsync(String file, Boolean excludeAutoReported);
}
