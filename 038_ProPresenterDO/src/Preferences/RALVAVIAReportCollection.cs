/*
 * Holds reports and funnels two kinds of change into its own DataModified event: changes to
 * membership, and state changes raised by any contained report. Add refuses duplicates and returns
 * the existing entry instead.
 */
using System;
using System.Linq;
using Pro.Common.Collections;
using ProPresenter.DO.Preferences;

namespace ProPresenter.DO.Preferences {
	public class RALVAVIAReportCollection : ImmutableObservableCollection<RALVAVIAReport>, ICCLIReportCollection {
		public event Action DataModified;

		public RALVAVIAReportCollection()
			: base() {
			CollectionChanged += RALVAVIAReportCollection_CollectionChanged;
		}

		private void RALVAVIAReportCollection_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
			// Removed reports are unsubscribed and new ones subscribed, so only current members
			// can trigger DataModified.
			e.OldItems?.OfType<RALVAVIAReport>().ForEach(r => r.DataModified -= OnDataModified);
			e.NewItems?.OfType<RALVAVIAReport>().ForEach(r => r.DataModified += OnDataModified);
			// Fires on every collection change, in addition to any per-report changes.
			OnDataModified();
		}

		public RALVAVIAReport Add(RALVAVIAReport report) {
			// Matches on number and calendar date, ignoring the time. For example, the same number
			// logged at 09:00 and 18:00 on one day keeps the first entry and returns it.
			var exists = Collection.FirstOrDefault(r => {
				if (r.RALVAVIANumber == report.RALVAVIANumber) {
					if (r.DateUsed.Month == report.DateUsed.Month) {
						if (r.DateUsed.Day == report.DateUsed.Day) {
							if (r.DateUsed.Year == report.DateUsed.Year) {
								return true;
							}
						}
					}
				}
				return false;
			});
			if (exists != null)
				return exists;

			// Adding a new report triggers the CollectionChanged handler, which subscribes to the
			// report and raises DataModified.
			Collection.Add(report);
			return report;
		}

		public void Clear() {
			Collection.Clear();
		}

		private void OnDataModified() {
			DataModified?.Invoke();
		}

	}
}
