/*
 * Shows an alert whose title and body come from two localization keys for a duplicate NDI name,
 * behind an interface that callers depend on.
 */
using Pro.Localization;
using Pro.UI.DialogService;

namespace ProPresenter.DO.OutputConfiguration
{
    public interface ISoftDeviceMessageDialogService
    {
        void ShowDuplicateNameAlert();
    }

    
    public class SoftDeviceMessageDialogService : ISoftDeviceMessageDialogService
    {
        public void ShowDuplicateNameAlert()
        {
            // Both strings are looked up on every call.
            MessageDialogService.ShowAlert(LocalizedStrings.Get("SCREEN_CONFIGURATION_NDI_DUPLICATE_NAME_title"), LocalizedStrings.Get("SCREEN_CONFIGURATION_NDI_DUPLICATE_NAME_body"));
        }
    }
}
