using System.Collections.Generic;

namespace ProPresenter.DO.Import
{
    /// <summary>
    /// Asks the user which of several same-named audio files to link.
    /// </summary>
    public interface ILinkFileSelectionService
    {
        /// <summary>
        /// The audio file the user picked, or null when nothing was picked.
        /// </summary>
        LinkFileChoice? Select(IReadOnlyList<LinkFileChoice> choices, string? libraryName);
    }
}
