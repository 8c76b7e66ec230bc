/*
 * Shows the text for a device-mode placeholder: a localized custom-size caption when no mode is
 * set, or else the set mode's name.
 */
using ProPresenter.DO.OutputConfiguration;
using Pro.Localization;
using Pro.UI.Controls;

namespace ProPresenter.UI.OutputConfiguration;

public class DynamicPlaceHolderDeviceMode : DynamicPlaceHolderBase<PlaceholderDeviceMode>
{
    public DynamicPlaceHolderDeviceMode()
    {
        DisplayMember = LocalizedStrings.Get("SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_PLACEHOLDER_CUSTOM_SIZE_title");
    }

    protected override void OnDisplayValueChanged(PlaceholderDeviceMode? oldValue, PlaceholderDeviceMode? newValue)
    {
        // A null new value brings back the caption; otherwise the name comes from DisplayValue, or
        // empty text if that is null.
        DisplayMember = newValue is null ? LocalizedStrings.Get("SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_PLACEHOLDER_CUSTOM_SIZE_title") : DisplayValue?.Name ?? string.Empty;
    }
}
