/*
 * Sets out the contract for the preferences window view model. It holds whether the window is
 * open, the selected tab as an integer, and one read-only child view model for each preferences
 * area, from general and screens through audio, network and updates.
 */
using ProPresenter.UI.ViewModels.Preferences;
using ProPresenter.UI.ViewModels.Preferences.Services;
using ProPresenter.UI.ViewModels.Settings.Pages.Screens;

namespace ProPresenter.UI.ViewModels;

public interface IPreferencesVM
{
	bool IsWindowOpen { get; set; }
	int SelectedTab { get; set; }
	IGeneralPreferenceVM GeneralPreferenceVM { get; }
	IScreenSettingsVM ScreenSettingsVM { get; }
	IImportPreferenceVM ImportPreferenceVM { get; }
	IAudioPreferenceVM AudioPreferenceVM { get; }
	ILabelPreferenceVM LabelPreferenceVM { get; }
	IInputPreferenceVM InputPreferenceVM { get; }
	INetworkPreferenceVM NetworkPreferenceVM { get; }
	IProContentPreferenceVM ProContentPreferenceVM { get; }
	ILocalSyncPreferenceVM LocalSyncPreferenceVM { get; }
	/// <summary>
	/// This type is written with its namespace, so it resolves to the one in Preferences.Services.
	/// </summary>
	Preferences.Services.IServicesPreferenceVM ServicesPreferenceVM { get; }
	IAdvancedPreferenceVM AdvancedPreferenceVM { get; }
	ICommunicationsVM CommunicationsVM { get; }
	IUpdatesVM UpdatesVM { get; }
	IResiVM ResiVM { get; }
}
