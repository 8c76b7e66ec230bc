/*
 * A button whose IsEnabled coercion callback returns true for any value, so a disabled parent or
 * command cannot disable it.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Capture.Destination;

internal class ResiSettingsButton : Button
{
    static ResiSettingsButton()
    {
        // Always enabled
        IsEnabledProperty.OverrideMetadata(typeof(ResiSettingsButton),
            new FrameworkPropertyMetadata(true,
                FrameworkPropertyMetadataOptions.None,
                null,
                (_, _) => true));
    }
}
