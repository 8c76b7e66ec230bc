/*
 * Defines what a screen-settings view model exposes to its page: display toggles, a clock source
 * view model, a choice among offered bit depths, and a read-only bit-depth change flag.
 */
using Pro.DO.Output;
using Pro.DO.Output.OutputScreens;
using System.Collections.Generic;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Screens
{
    public interface IScreenSettingsVM : ISettingsItemVM, ISettingsListItem
    {
        bool ShowOutputAtLaunch { get; set; }

        bool ShowScreenStats { get; set; }

        bool IgnoreBackgroundColors { get; set; }

        IClockSourceVM ClockSourceVM { get; }

        IReadOnlyCollection<BitDepths> BitDepths { get; }

        BitDepths SelectedBitDepth { get; set; }

        bool BitDepthChanged { get; }

        void RefreshClockSource();
    }
}
