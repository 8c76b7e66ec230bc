/*
 * Picks which library APlay imports go into, and reads a document's library name from its folder.
 * Names are matched case-insensitively against the libraries in the resource service, and the
 * library's own spelling is returned.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pro.Common.Components;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.APlay;

public static class APlayImportLibrary
{
    /// <summary>
    /// If the configured name matches no library, the first library's name is used. With no
    /// libraries at all, the result is an empty string.
    /// </summary>
    public static string NameOf(IApp app, IProPresenterResourceService resources)
        => Resolve(resources, app.APlayDownloadLibrary) ?? libs(resources).FirstOrDefault()?.Name ?? string.Empty;

    public static string? Resolve(IProPresenterResourceService resources, string? name)
        => libs(resources).FirstOrDefault(lib => string.Equals(lib.Name, name, System.StringComparison.OrdinalIgnoreCase))?.Name;

    public static string? OfDocument(string documentPath)
    {
        // Takes the name of the folder that directly holds the document, so "/Libs/Songs/a.pro"
        // gives "Songs". A bare file name yields an empty name, which becomes null.
        string? dir = Path.GetFileName(Path.GetDirectoryName(documentPath));
        return dir is { Length: > 0 } ? dir : null;
    }

    private static IEnumerable<ILibrary> libs(IProPresenterResourceService resources)
        => resources.LibraryCollection.OfType<ILibrary>();
}
