/*
 * Holds the values used to update a song's attributes: the title is always given, every other
 * value is optional, and Hidden defaults to false. All values are set once in the constructor and
 * exposed read-only.
 */
namespace ProPresenter.DO.PCO;

public class PCOUpdateSongAttributes
{
    public string Title { get; }

    public string? Admin { get; }

    public string? Author { get; }

    public string? Copyright { get; }

    public int? RALVAVIANumber { get; }

    public bool Hidden { get; }

    public string? Themes { get; }

    /// <summary>
    /// Optional arguments left out stay null, so a caller can set only the fields it means to
    /// change.
    /// </summary>
    public PCOUpdateSongAttributes(string title, string? admin = null, string? author = null, string? copyright = null, int? ralvaviaNumber = null, bool hidden = false, string? themes = null)
    {
        Title = title;
        Admin = admin;
        Author = author;
        Copyright = copyright;
        RALVAVIANumber = ralvaviaNumber;
        Hidden = hidden;
        Themes = themes;
    }
}
