/*
 * Flag buttons for an update-channel dialog; because they are powers of two, they combine, e.g.
 * ContinueBeta | DownloadPreviosVersion = 3.
 */
using Pro.Localization;

namespace ProPresenter.Updates;

[Flags]
public enum ProductionRestoreButtons
{
    [LocalizedString("UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_CONTINUE_BETA_title")]
    ContinueBeta = 1,

    [LocalizedString(
        "UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_INSTALL_PREVIOUS_VERSION_title"
    )]
    DownloadPreviosVersion = 2,
}
