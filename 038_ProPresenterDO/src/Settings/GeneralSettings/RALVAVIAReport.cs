/*
 * Holds one song-use report row and turns it into, and back from, a single tab-separated line.
 * Both constructors pass every text field through Clean, so no field can contain the separator,
 * which keeps Encode and Decode in step. Decode fills missing or unreadable parts with defaults
 * instead of failing. Changing ReportState raises DataModified.
 */
using System;
using System.Globalization;
using System.Linq;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Extensions;
using Pro.Common.Strings;
using Pro.Common.Utility;

namespace ProPresenter.DO.Settings.GeneralSettings;

public class RALVAVIAReport : NotifyPropertyChangedBase
{
    /// <summary>
    /// Fields are joined on this character; Clean turns tabs inside fields into spaces, so the
    /// split in Decode finds exactly one boundary per field.
    /// </summary>
    private const char DefaultSeparator = '\t';

    public DateTime DateUsed { get; }
    public string Title { get; }
    public string Author { get; }
    public string Publisher { get; }
    public string Copyright { get; }
    public string RALVAVIANumber { get; }
    public event Action? DataModified;

    private ReportState _reportState = ReportState.Pending;
    public ReportState ReportState
    {
        get { return _reportState; }
        set { SetValue(nameof(ReportState), ref _reportState, value, OnDataModified); }
    }

    /// <summary>
    /// Built from presentation data, with today's date at midnight and a Pending state.
    /// </summary>
    public RALVAVIAReport(ProPresenter.DO.Presentation.RALVAVIAData ralvaviaData)
        : this(DateTime.Today,
               ralvaviaData.Title,
               ralvaviaData.Author,
               ralvaviaData.Publisher,
               ralvaviaData.Copyright,
               ralvaviaData.SongNumber,
               ReportState.Pending)
    { }
    public RALVAVIAReport(DateTime dateUsed, string title, string author, string publisher, string copyright, string songNumber, ReportState reportState)
    {
        DateUsed = dateUsed;
        Title = Clean(title);
        Author = Clean(author);
        Publisher = Clean(publisher);
        Copyright = Clean(copyright);
        RALVAVIANumber = Clean(songNumber);
        ReportState = reportState;
    }

    /// <summary>
    /// Null or empty input gives an empty string. Otherwise tabs become spaces and LineBreaks
    /// matches are removed, so "a\tb" becomes "a b".
    /// </summary>
    private string Clean(string data)
    {
        if (string.IsNullOrEmpty(data))
            return string.Empty;
        data = data.Replace('\t', ' ');
        return LineBreaks.Replace(data, "");
    }

    /// <summary>
    /// Writes seven fields in the order Decode reads them; string.Join writes ReportState by its
    /// enum name.
    /// </summary>
    public string Encode()
    {
        object[] values =
        [
             DateUsed.ToString(CultureInfo.InvariantCulture),
             Title,
             Author,
             Publisher,
             Copyright,
             RALVAVIANumber,
             ReportState,
        ];
        return string.Join(DefaultSeparator, values);
    }

    /// <summary>
    /// Writes the same first six fields as Encode, without the state.
    /// </summary>
    public string EncodeForExport()
    {
        string[] values =
        [
             DateUsed.ToString(CultureInfo.InvariantCulture),
             Title,
             Author,
             Publisher,
             Copyright,
             RALVAVIANumber,
        ];
        return string.Join(DefaultSeparator, values);
    }

    public static RALVAVIAReport? Decode(string data)
    {
        // Empty or whitespace-only input yields null rather than a report.
        if (string.IsNullOrWhiteSpace(data))
            return default;

        var pieces = data.Split(DefaultSeparator);
        var stringDate = pieces.ElementAtOrDefault(0) ?? string.Empty;
        var title = pieces.ElementAtOrDefault(1) ?? string.Empty;
        var author = pieces.ElementAtOrDefault(2) ?? string.Empty;
        var publisher = pieces.ElementAtOrDefault(3) ?? string.Empty;
        var copyright = pieces.ElementAtOrDefault(4) ?? string.Empty;
        var songNumber = pieces.ElementAtOrDefault(5) ?? string.Empty;
        var stringState = pieces.ElementAtOrDefault(6) ?? string.Empty;

        // An unreadable date falls back to the current time, and a missing or unknown state falls
        // back to Unknown rather than Pending. Pieces after the seventh are ignored.
        return new RALVAVIAReport(DateTime.TryParse(stringDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out var dateUsed) ? dateUsed : DateTime.Now,
                              title,
                              author,
                              publisher,
                              copyright,
                              songNumber,
                              Enum.TryParse<ReportState>(stringState, out var state) ? state : ReportState.Unknown);
    }

    private void OnDataModified() => DataModified?.Invoke();
}
