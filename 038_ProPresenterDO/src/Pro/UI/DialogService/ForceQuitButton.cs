/*
 * Lists the buttons a force-quit dialog can show, each tied to a localized title key.
 */
using Pro.Localization;

namespace Pro.UI.DialogService;

/// <summary>
/// Each value is a distinct bit, so several buttons can be combined with bitwise OR.
/// </summary>
[Flags]
public enum ForceQuitButton
{
    [LocalizedString("GLOBAL_CANCEL_BUTTON_title")] Cancel = 1 << 0,
    [LocalizedString("APP_QUIT_IMMEDIATELY_BUTTON_title")] QuitImmediately = 1 << 1,
    [LocalizedString("APP_QUIT_RESI_STREAM_ACTIVE_STOP_AND_UPLOAD_BUTTON_title")] StopStreamCompleteUpload = 1 << 2,
    [LocalizedString("APP_QUIT_AFTER_RESI_FILES_UPLOAD_BUTTON_title")] QuitAfterUploadCompletes = 1 << 3,
    [LocalizedString("APP_QUIT_ANYWAYS_BUTTON_title")] Continue = 1 << 4,
}
