using ProPresenter.DO.Media;
using Pro.Common.Dispatcher;
using System.Runtime.CompilerServices;

namespace ProPresenter.DO.Import.Requests
{
    /// <summary>
    /// Intent selection for media import.
    /// </summary>
    public enum MediaImportIntent
    {
        /// <summary>
        /// Import the picked file as a new media occurrence.
        /// </summary>
        NewOccurrence,

        /// <summary>
        /// Manage an existing media occurrence.
        /// </summary>
        ManageExistingOccurrence,

        /// <summary>
        /// Update the source of an existing occurrence.
        /// </summary>
        LegacySourceUpdate,
        ChordChart,
        ReferenceOnly,
        UseAsIs,
        UsingMetadata,
        VideoInputThumbnail,
        Relink,
    }
}
