using System;
using System.Collections.Specialized;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Extensions;
using ProPresenter.DO.Settings.GeneralSettings;

namespace ProPresenter.DO.Settings.GeneralSettings;

#if LEGACY_COPY // a shorter copy of the interface in ReportStatusMonitor.cs, which is built
public interface ICCLIReportCollection : INotifyEnumerableChanged<RALVAVIAReport>
{
    RALVAVIAReport Add(RALVAVIAReport report);
    void Clear();
}
#endif
public class RALVAVIAReportCollection : ImmutableObservableCollection<RALVAVIAReport>, ICCLIReportCollection
{
    public event Action? DataModified;

    public RALVAVIAReportCollection()
    {
        CollectionChanged += RALVAVIAReportCollection_CollectionChanged;
    }

    /// <summary>
    /// Handlers are removed from old reports and added to new ones, so each report held raises
    /// DataModified exactly once.
    /// </summary>
    private void RALVAVIAReportCollection_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        e.OldItems?.OfType<RALVAVIAReport>()
                  .ForEach(r => r.DataModified -= OnDataModified);

        e.NewItems?.OfType<RALVAVIAReport>()
                  .ForEach(r => r.DataModified += OnDataModified);
        // Any change to the collection, Clear included, raises DataModified.
        OnDataModified();
    }

    public RALVAVIAReport Add(RALVAVIAReport report)
    {
        // Duplicates are the same song number on the same calendar day; the time of day is
        // ignored.
        var match = Collection.FirstOrDefault(r => r.RALVAVIANumber == report.RALVAVIANumber
                                                && r.DateUsed.Month == report.DateUsed.Month
                                                && r.DateUsed.Day == report.DateUsed.Day
                                                && r.DateUsed.Year == report.DateUsed.Year);
        // For a duplicate, the existing report is returned and nothing is added, so callers should
        // use the report that comes back.
        if (match != null)
            return match;

        Collection.Add(report);
        return report;
    }

    public void Clear()
    {
        Collection.Clear();
    }

    private void OnDataModified() => DataModified?.Invoke();
}
