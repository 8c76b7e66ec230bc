/*
 * Declares general application preferences as observable properties, with Reload and
 * UpdateSettingsFile as the two explicit calls besides the setters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace ProPresenter.DO.Preferences;

public interface IGeneral : INotifyPropertyChanged
{
	Boolean AutoUpdateCheck { get; set; }

	Boolean EnableCrashReporting { get; set; }

	Boolean EnableAnalytics { get; set; }

	Boolean ShowOutputAtLaunch { get; set; }

	Boolean AudienceScreensEnabled { get; set; }

	Boolean StageScreensEnabled { get; set; }

	Boolean ContiguousViewEnabled { get; set; }

	Boolean ShowHoW { get; set; }

	String LogoFilename { get; set; }

	Boolean PreserveLogoAspect { get; set; }

	ProPresenter.DO.RALVAVIA.ICCLILayoutData RALVAVIALayoutData { get; set; }

	/// <summary>
	/// AvailableLanguages is read-only, and nothing in this contract requires SelectedLanguage to
	/// be one of them.
	/// </summary>
	CultureInfo SelectedLanguage { get; set; }

	IReadOnlyCollection<CultureInfo> AvailableLanguages { get; }

	void Reload();

	void UpdateSettingsFile();
}
