/*
 * Represents a .rvbible file found on disk. It is always active, has an empty ID and takes its
 * name and abbreviations from the file name until UpdateMetadata replaces them.
 */
namespace ProPresenter.DO.Bibles;

public class AvailableSideBible : AvailableBibleBase
{
    private string _name;
    private string _abbreviation;

    public override string Name => _name;
    public override string TrackingAbbreviation => _abbreviation;
    public override string DisplayAbbreviation => _abbreviation;
    public override bool IsActive => true;
    public string Filename { get; }

    /// <summary>
    /// Empty strings go to the base class because the overrides supply these values. Example:
    /// "Sample.rvbible" gives Name "Sample.rvbible" and both abbreviations "Sample".
    /// </summary>
    public AvailableSideBible(string filename)
        : base(string.Empty, string.Empty, string.Empty, string.Empty)
    {
        _name = Path.GetFileName(filename);
        _abbreviation = Path.GetFileNameWithoutExtension(filename);
        Filename = filename;
    }

    /// <summary>
    /// The tracking and display abbreviations are set together from one value.
    /// </summary>
    internal void UpdateMetadata(string name, string abbreviation)
    {
        _name = name;
        _abbreviation = abbreviation;
        OnPropertyChanged(nameof(Name));
        OnPropertyChanged(nameof(TrackingAbbreviation));
        OnPropertyChanged(nameof(DisplayAbbreviation));
    }
}
