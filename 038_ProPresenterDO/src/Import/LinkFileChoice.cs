using Pro.Common.FileSystem;
using ProPresenter.DO.Import.Requests;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ProPresenter.DO.Import;

/// <summary>
/// One item imported through the import process, offered as a link target under its display name.
/// </summary>
/// <remarks>
/// Media imported from inside a bundle isn't offered.
/// </remarks>
public sealed record LinkFileChoice( string Name, ImportedItem Imported )
{
    /// <summary>The linkable items among a process's imported items, ordered by name.</summary>
    public static IReadOnlyList<LinkFileChoice> Collect( IEnumerable<KeyValuePair<FileImportRequest, IReadOnlyList<ImportedItem>>> importedItems ) =>
        importedItems.SelectMany( pair => pair.Value.Select( imported => ( pair.Key, Imported: imported ) ) )
                     .Where( pair => !IsBundledMedia( pair.Key, pair.Imported ) )
                     .Select( pair => new LinkFileChoice( DisplayName( pair.Imported ), pair.Imported ) )
                     .OrderBy( static choice => choice.Name, StringComparer.OrdinalIgnoreCase )
                     .ToArray();

    /// <summary>
    /// Returns Name, so lists that show the record directly display its display name.
    /// </summary>
    public override string ToString() =>
        Name;

    /// <summary>
    /// Media takes its file name without extension. Any other kind of item gets an empty name, and
    /// so sorts first.
    /// </summary>
    public static string DisplayName( ImportedItem imported ) =>
        imported switch
        {
            ImportedPresentation presentation => presentation.Name,
            ImportedMedia media => Path.GetFileNameWithoutExtension( media.File! ) ?? string.Empty,
            _ => string.Empty
        };

    /// <summary>
    /// Only the immediate parent is checked. Presentations from a bundle, and media from a request
    /// whose parent is not a bundle, stay linkable.
    /// </summary>
    private static bool IsBundledMedia( FileImportRequest request, ImportedItem imported ) =>
        imported is ImportedMedia && request.ParentRequest is FileImportRequest { } parent && FilenameExtensions.IsBundleFile( parent.FullName );
}
