using ProPresenter.DO.Import.Requests;
using Pro.Common.FileSystem;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ProPresenter.DO.Import
{
    /// <summary>
    /// One pickable item for the "files, playlists, and folders" link picker,
    /// computed from what the import actually produced (excluding media bundled
    /// inside a .proBundle, which are never offered).
    /// </summary>
    public sealed record LinkFileChoice(string Name, ImportedItem Imported)
    {
        /// <summary>
        /// Builds the pickable list from the recorded import results: one entry per
        /// imported item, leaving out media extracted from a .proBundle, ordered by
        /// display name.
        /// </summary>
        public static IReadOnlyList<LinkFileChoice> Collect(IEnumerable<KeyValuePair<FileImportRequest, IReadOnlyList<ImportedItem>>> importedItems)
        {
            // Flattens every request's imported items into a single list, keeping the request
            // alongside each item so bundle membership can be checked.
            return importedItems.SelectMany(pair => pair.Value.Select(imported => (Request: pair.Key, Imported: imported)))
                .Where(pair => !IsBundledMedia(pair.Request, pair.Imported))
                .Select(pair => new LinkFileChoice(DisplayName(pair.Imported), pair.Imported))
                .OrderBy(choice => choice.Name, StringComparer.OrdinalIgnoreCase)
                .ToArray();
        }

        public override string ToString() => Name;

        /// <summary>
        /// The display name every import picker uses for an imported item — the
        /// presentation's own name for a presentation, the bare file name for a
        /// media. Any other item gets an empty name.
        /// </summary>
        public static string DisplayName(ImportedItem imported) => imported switch
        {
            ImportedPresentation presentation => presentation.Name,
            ImportedMedia media => Path.GetFileNameWithoutExtension(media.File) ?? string.Empty,
            _ => string.Empty,
        };

        /// <summary>
        /// True when this is a media extracted out of a .proBundle — an
        /// ImportedMedia whose parent request is the bundle itself. Those loose
        /// files are not offered on their own, so they're not pickable either.
        /// Presentations and playlists bundled in a .proBundle stay pickable.
        /// </summary>
        private static bool IsBundledMedia(FileImportRequest request, ImportedItem imported)
        {
            // Only the direct parent request is checked. Media nested two levels below a bundle
            // would still be offered.
            return imported is ImportedMedia && request.ParentRequest is FileImportRequest parent && FilenameExtensions.IsBundleFile(parent.FullName);
        }
    }
}
