/*
 * Represents one usage report: a date, several cleaned text fields and a mutable ReportState. The
 * constructor strips tabs and line breaks from the text fields, so Encode can join them with tabs
 * and Decode can split them back. EncodeForExport writes the same line but leaves out the state.
 * Setting ReportState raises DataModified, which the containing collection relays.
 */
using System;
using System.Globalization;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Strings;
using ProPresenter.DO.Preferences;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Preferences {
	public class RALVAVIAReport : NotifyPropertyChangedBase {
		
		public event System.Action DataModified;

		public DateTime DateUsed { get; }
		public string Title { get; }
		public string Author { get; }
		public string Publisher { get; }
		public string Copyright { get; }
		public string RALVAVIANumber { get; }
		
		private GeneralPreference.ReportState _reportState = GeneralPreference.ReportState.Pending;
		public GeneralPreference.ReportState ReportState {
			get { return _reportState; }
			set {
				SetValue("ReportState", ref _reportState, value, OnDataModified);
			}
		}

		/// <summary>
		/// Built from song data with today's date and the Pending state.
		/// </summary>
		public RALVAVIAReport(RALVAVIAData ralvaviaData)
			: this(DateTime.Today, ralvaviaData.Title, ralvaviaData.Author, ralvaviaData.Publisher, ralvaviaData.Copyright, ralvaviaData.SongNumber, GeneralPreference.ReportState.Pending) {

		}

		public RALVAVIAReport(DateTime dateUsed, string title, string author, string publisher, string copyright, string songNumber, GeneralPreference.ReportState reportState) {
			DateUsed = dateUsed;
			Title = Clean(title);
			Author = Clean(author);
			Publisher = Clean(publisher);
			Copyright = Clean(copyright);
			RALVAVIANumber = Clean(songNumber);
			// Goes through the property setter, but no handler can be subscribed yet during
			// construction.
			ReportState = reportState;
		}

		private string Clean(string data) {
			if (string.IsNullOrEmpty(data)) {
				return string.Empty;
			}
			// For example, "A\tB" becomes "A B", so no field can introduce an extra separator or
			// an extra line.
			return LineBreaks.Replace(data.Replace('\t', ' '), "");
		}

		public string Encode() {
			// Seven fields in order; the date uses the invariant culture so Decode can parse it on
			// any locale, and the state is written by its enum name.
			return string.Join("\t", new object[] {
				DateUsed.ToString(CultureInfo.InvariantCulture),
				Title,
				Author,
				Publisher,
				Copyright,
				RALVAVIANumber,
				ReportState
			});
		}

		public string EncodeForExport() {
			return string.Join("\t", new string[] {
				DateUsed.ToString(CultureInfo.InvariantCulture),
				Title,
				Author,
				Publisher,
				Copyright,
				RALVAVIANumber
			});
		}

		/// <summary>
		/// Returns null for blank input. Missing trailing fields become empty, an unparsable date
		/// becomes DateTime.Now, and an unrecognized state becomes Unknown.
		/// </summary>
		public static RALVAVIAReport Decode(string data) {
			if (string.IsNullOrWhiteSpace(data)) {
				return null;
			}
			string[] parts = data.Split('\t');
			DateTime dateUsed; GeneralPreference.ReportState reportState;
			return new RALVAVIAReport(
				DateTime.TryParse((parts.ElementAtOrDefault(0) ?? string.Empty), DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out dateUsed)
					? dateUsed
					: DateTime.Now,
				parts.ElementAtOrDefault(1) ?? string.Empty,
				parts.ElementAtOrDefault(2) ?? string.Empty,
				parts.ElementAtOrDefault(3) ?? string.Empty,
				parts.ElementAtOrDefault(4) ?? string.Empty,
				parts.ElementAtOrDefault(5) ?? string.Empty,
				(Enum.TryParse<GeneralPreference.ReportState>(parts.ElementAtOrDefault(6) ?? string.Empty, out reportState)
					? reportState
					: GeneralPreference.ReportState.Unknown)
			);
		}

		private void OnDataModified() {
			DataModified?.Invoke();
		}
	}
}
