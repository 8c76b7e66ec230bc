/*
 * Describes an installed Bible that can be flattened into one pipe-separated string and parsed
 * back.
 */
namespace ProPresenter.DO.Bibles;

public class InstalledBible
{
    public Guid         ID                      { get; }
    public string       TrackingAbbreviation    { get; }
    public string       Name                    { get; }

    public BibleFormat Format { get; set; }

    public InstalledBible(Guid id, string trackingAbbreviation, string name, BibleFormat format)
    {
        ID = id;
        TrackingAbbreviation = trackingAbbreviation;
        Name = name;
        Format = format;
    }

    public static string Encode(InstalledBible bible)
    {
        // Produces id|tracking|name|format, with the format written as its integer value.
        const string SEPARATOR = "|";
        return string.Join(SEPARATOR,
                           bible.ID,
                           bible.TrackingAbbreviation,
                           bible.Name,
                           ((int)bible.Format));
    }

    public static InstalledBible Decode(string encodedData)
    {
        string[] parts = encodedData.Split('|');

        // Exactly four parts are required, so a tracking abbreviation or name containing a pipe
        // makes Decode throw ArgumentException.
        if (parts.Length != 4)
            throw new ArgumentException();

        return new InstalledBible(Guid.Parse(parts[0]), parts[1], parts[2], (BibleFormat)int.Parse(parts[3]));
    }

}
