using ProPresenter.Controller.Automation;

namespace ProPresenter.Automation;

/// <summary>
/// Probably obsolete, use <see cref="BiblePresentationPreview"/>.
/// </summary>
/// <remarks>
/// Migration notes:
///
/// This class is potentially used by consumers of ProPresenter's automation API, but we have
/// elected to use <see cref="BibleReferenceDescription"/> and <see cref="AutomationCueReference"/>
/// in the new API.
///
/// </remarks>
/// <param name="Name">The title each slide is marked-up with in the presentation.</param>
/// <param name="Reference">The scripture reference for the presentation.</param>
/// <param name="Translations">The translations in order that they are present in the presentation.</param>
/// <param name="Verses">The total number of verses contained in the presentation.</param>
/// <param name="Template">The template used when the slide is active, if present.</param>
/// <param name="Options">Options the presentation was created with.</param>
/// <param name="Library">The library the presentation is in, if any.</param>
/// <param name="Playlist">The playlist the presentation is in, if any.</param>
/// <param name="Index">The presentation's index in the playlist it is in, if any.</param>
/// <remarks>Migration notes: Bible item is no longer presented by playlist index. The legacy API
/// separates libraries and playlists and the indicies of the danging values are relative only to
/// the presentation described. At least the playlist and index that reference the Bible item
/// itself should be considered deprecated, we offer a reference to the item that supersedes
/// those identifiers.</remarks>
[AutomationType]
public sealed partial record BiblePresentationDescription(
    string Name,
    BibleReferenceDescription Reference,
    InstalledBibleDescription[] Translations,
    int Verses,
    string? Template,
    BibleOptionsDescription Options,
    AutomationReference Library,
    AutomationReference? Playlist,
    int? Index,
    string? Title = null,
    int? Slides = null,
    string[]? Groups = null,
    string? Id = null,
    AutomationCueReference? Item = null
)
{
    /// <summary>
    /// Create a Bible Presentation description version 2.0.0.
    /// </summary>
    /// <param name="Name">Name of the presentation.</param>
    /// <param name="Reference">Reference (description) of the content of the presentation.</param>
    /// <param name="Translations">Versions of Bible included in the presentation.</param>
    /// <param name="Verses">Number of verses included in the presentation.</param>
    /// <param name="Template">Name of the Bible template.</param>
    /// <param name="Options">Options used to create the presentation.</param>
    /// <param name="Library">Library in which the presentation resides.</param>
    /// <param name="Playlist">Playlist in which the presentation resides.</param>
    /// <param name="Index">Index where the presentation resides.</param>
    /// <param name="Title">Presentation title.</param>
    /// <param name="Slides">Number of slides in teh presentation.</param>
    /// <param name="Groups">Names of the groups in the presentation.</param>
    /// <param name="Id">Unique identifier for the presentation.</param>
    /// <param name="Item">Reference to the item in the playlist.</param>
    /// <returns>A Bible Presentation Description.</returns>
    public static BiblePresentationDescription Create_2_0_0(
        string Name,
        BibleReferenceDescription Reference,
        InstalledBibleDescription[] Translations,
        int Verses,
        string? Template,
        BibleOptionsDescription Options,
        AutomationReference Library,
        AutomationReference? Playlist,
        int? Index,
        string? Title = null,
        int? Slides = null,
        string[]? Groups = null,
        string? Id = null,
        AutomationCueReference? Item = null
        ) =>
        new BiblePresentationDescription(
            Name,
            Reference,
            Translations,
            Verses,
            Template,
            Options,
            Library,
            Playlist,
            Index,
            Title,
            Slides,
            Groups,
            Id,
            Item
        );
}
