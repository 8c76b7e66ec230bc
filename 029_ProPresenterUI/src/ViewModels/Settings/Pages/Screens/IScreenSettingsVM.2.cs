/*
 * Declares what a screen settings view model exposes: toggles for output at launch, screen stats
 * and background colors, clock source settings, a bit depth chosen from a read-only list, and a
 * clock source refresh.
 */
using System.Collections.Generic;
using ProPresenter.UI.ViewModels.Navigation;
using ProPresenter.UI.ViewModels.Settings.Search;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Screens;

public interface IScreenSettingsVM : ISettingsItemVM, INavigationItem {
	bool ShowOutputAtLaunch { get; set; }
	bool ShowScreenStats { get; set; }
	bool IgnoreBackgroundColors { get; set; }
	IClockSourceVM ClockSourceVM { get; }		//clock source settings
	IReadOnlyCollection<BitDepths> BitDepths { get; }
	BitDepths SelectedBitDepth { get; set; }
	bool BitDepthChanged { get; }

	void RefreshClockSource();
}
