using Pro.Localization;
using System;

namespace ProPresenter.UI.ViewModels
{
    #region Enums

    /// <summary>
    /// Buttons available on the dialog
    /// </summary>
    [Flags]
    public enum ThemeConflictButtons
    {
        /// <summary>
        /// Values are distinct bits, so buttons can be combined; for example, Cancel | WriteOver is
        /// 5.
        /// </summary>
        [LocalizedString("GLOBAL_CANCEL_BUTTON_title")]
        Cancel = 1,

        [LocalizedString("FILE_CONFLICT_NEW_VERSION_title")]
        AddNewVersion = 2,

        [LocalizedString("FILE_CONFLICT_WRITE_OVER_title")]
        WriteOver = 4,
    }

    /// <summary>
    /// Target for batch methods
    /// </summary>
    public enum TargetStrategy
    {
        Default,
        SelectedSlides,
        AllSlides,
        SelectedElements,
        AllElements
    }
    #endregion
}
