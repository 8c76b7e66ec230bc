/*
 * A button whose enabled state is pinned on.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Capture.Destination
{
    class ResiSettingsButton : Button
    {
        static ResiSettingsButton()
        {
            // The coerce callback returns true for any incoming value, so IsEnabled stays true
            // even when a parent or command would disable it.
            UIElement.IsEnabledProperty.OverrideMetadata(typeof(ResiSettingsButton), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.None, null, (d, v) => true));
        }
    }
}
