/*
 * Shows error dialogs for stream failures, but only while the active preset's default stream
 * targets Resi. Failures to fetch encoder profiles or destination groups show a dialog on every
 * call. The two destination-group error codes are each shown at most once, tracked in a flag set
 * until ResetErrorCodesShown clears it.
 */
using ProPresenter.DO.Capture;
using ProPresenterCore.ProCore.Interop;
using Pro.Localization;
using Pro.UI.DialogService;

namespace ProPresenter.DO.Resi
{
    public class ErrorPrompt : IErrorPrompt
    {
        /// <summary>
        /// Flags for the error codes already shown since the last reset. They keep the same dialog
        /// from being repeated.
        /// </summary>
        private ErrorCode _shownErrorCode;
        private readonly ICaptureSettingsDocument _captureSettingsDocument;

        /// <summary>
        /// False when the preset has no default stream, because null does not equal Resi.
        /// </summary>
        private bool CanShowError => _captureSettingsDocument.ActivePreset.DefaultStream?.DestinationType == DestinationType.Resi;

        public ErrorPrompt(ICaptureSettingsDocument captureSettingsDocument)
        {
            _captureSettingsDocument = captureSettingsDocument;
            ResetErrorCodesShown();
        }

        /// <summary>
        /// Transfer types other than the two listed show nothing.
        /// </summary>
        public void ShowError(ProResiTransferType proResiTransferType)
        {
            if (!CanShowError)
            {
                return;
            }
            switch (proResiTransferType)
            {
                case ProResiTransferType.kProResiTransferEncoderProfiles:
                    MessageDialogService.ShowDialog(
                        LocalizedStrings.Get("RECORDING_WINDOW_CHECK_NETWORK_SETTINGS_info"),
                        LocalizedStrings.Get("RECORDING_WINDOW_GET_RESI_ENCODER_PROFILES_ERROR_message"),
                        DefaultButtons.OK, DefaultButtons.OK);
                    break;
                case ProResiTransferType.kProResiTransferDestinationGroups:
                    MessageDialogService.ShowDialog(
                        LocalizedStrings.Get("RECORDING_WINDOW_CHECK_NETWORK_SETTINGS_info"),
                        LocalizedStrings.Get("RECORDING_WINDOW_GET_RESI_DESTINATION_GROUPS_ERROR_message"),
                        DefaultButtons.OK, DefaultButtons.OK);
                    break;
            }
        }

        /// <summary>
        /// At most one dialog per call, and InUse is checked first. If both flags are set, the
        /// first call shows InUse and the next shows Deleted. After that, neither is shown again
        /// until a reset.
        /// </summary>
        public void ShowError(ErrorCode errorCode)
        {
            if (!CanShowError)
            {
                return;
            }
            if (errorCode.HasFlag(ErrorCode.DestinationGroupInUse) && !_shownErrorCode.HasFlag(ErrorCode.DestinationGroupInUse))
            {
                _shownErrorCode |= ErrorCode.DestinationGroupInUse;
                MessageDialogService.ShowDialog(LocalizedStrings.Get("RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_IN_USE_title"),
                    LocalizedStrings.Get("RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_IN_USE_message"),
                    DefaultButtons.OK, DefaultButtons.OK);
            }
            else if (errorCode.HasFlag(ErrorCode.DestinationGroupDeleted) && !_shownErrorCode.HasFlag(ErrorCode.DestinationGroupDeleted))
            {
                _shownErrorCode |= ErrorCode.DestinationGroupDeleted;
                MessageDialogService.ShowDialog(
                    LocalizedStrings.Get("RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_DELETED_title"),
                    LocalizedStrings.Get("RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_DELETED_message"),
                    DefaultButtons.OK, DefaultButtons.OK);
            }
        }

        /// <summary>
        /// Also called from the constructor, so a new instance starts with nothing marked as shown.
        /// </summary>
        public void ResetErrorCodesShown()
        {
            _shownErrorCode = ErrorCode.None;
        }
    }
}
