using System;
using Pro.Localization;

namespace ProPresenter.DO
{
    /// <summary>
    /// Reflected enumeration for file exists result dialog
    /// </summary>
    [Flags]
    public enum FileExistsResult
    {
        /// <summary>
        /// Indicator that the user has chosen to use the existing exported file.
        /// </summary>
        [LocalizedString("FILE_CONFLICT_USE_EXISTING_title")] UseExisting = 0x01,

        /// <summary>
        /// Indicator that the user has chosen to skip the existing exported file.
        /// </summary>
        [LocalizedString("FILE_CONFLICT_SKIP_title")] Skip = 0x02,

        /// <summary>
        /// Indicator that the user has chosen to add a new version of the file.
        /// </summary>
        [LocalizedString("FILE_CONFLICT_NEW_VERSION_title")] AddNewVersion = 0x04,

        /// <summary>
        /// Indicator that the user has chosen to overwrite the existing file.
        /// </summary>
        [LocalizedString("FILE_CONFLICT_WRITE_OVER_title")] WriteOver = 0x08,

        /// <summary>
        /// Indicator that the user has chosen to cancel the export.
        /// </summary>
        [LocalizedString("GLOBAL_CANCEL_BUTTON_title")] Cancel = 0x10
    }
}
