/*
 * Holds the values used to update an arrangement. Name, BPM, length, meter and notes are fixed at
 * construction. Chord chart settings stay settable afterwards, so callers can fill them in step by
 * step.
 */
using System.Diagnostics.CodeAnalysis;
using ProPresenter.DO.PCO.RemoteDataModel.Services.Arrangement;

namespace ProPresenter.DO.PCO;

public class UpdateArrangementAttributes
{
    /// <summary>
    ///     Beats per Minute.
    /// </summary>
    public float? Bpm { get; }

    public int? Length { get; }

    public string Name { get; } = string.Empty;

    public string Meter { get; } = string.Empty;

    public string Notes { get; } = string.Empty;

    public string ChordChart { get; set; } = string.Empty;

    public string ChordChartFont { get; set; } = string.Empty;

    public string ChordChartKey { get; set; } = string.Empty;

    public int? ChordChartColumns { get; set; }

    public int? ChordChartFontSize { get; set; }

    public int? ChordChartChordColor { get; set; }

    /// <summary>
    /// A null meter or notes becomes an empty string, which keeps both properties non-null.
    /// </summary>
    public UpdateArrangementAttributes(string name, float? bpm = null, int? length = null, [AllowNull] string meter = null, [AllowNull] string notes = null)
    {
        Name = name;
        Bpm = bpm;
        Length = length;
        Meter = meter ?? string.Empty;
        Notes = notes ?? string.Empty;
    }
}
