using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Pro.CoreApplication.Media;
using ProPresenter.DO.RALVAVIA;

namespace ProPresenter.DO.Settings
{
	/// <summary>
	/// Provides access to the general settings data inside ProPresenter's persistent settings file.
	/// </summary>
	// ReSharper disable once InconsistentNaming
	public interface IGeneral : INotifyPropertyChanged, IEnableAnalyticsProvider, IEnableCrashReportingProvider
	{
#region General

		/// <summary>
		/// Gets or sets the automatic update check setting.
		/// </summary>
		bool AutoUpdateCheck { get; set; }

		/// <summary>
		/// Whether the output window should be displayed when ProPresenter launches.
		/// </summary>
		bool ShowOutputAtLaunch { get; set; }

		/// <summary>
		/// Prevents audience screens from being updated.
		/// </summary>
		bool AudienceScreensEnabled { get; set; }

		/// <summary>
		/// Prevents stage displays from being updated.
		/// </summary>
		bool StageScreensEnabled { get; set; }

		/// <summary>
		/// Whether the Contiguous view is enabled.
		/// </summary>
		bool ContiguousViewEnabled { get; set; }

		/// <summary>
		/// Whether to image to list the Book and Chapter or Book, Chapter and Verse in the Editor Bible reference box.
		/// </summary>
		bool ShowHoW { get; set; }

		/// <summary>
		/// Returns the filename of the logo.
		/// </summary>
		string LogoFilename { get; set; }

		/// <summary>
		/// Gets the active RALVAVIA layout data which corresponds to the selected language.
		/// </summary>
		ICCLILayoutData RALVAVIALayoutData { get; }

		/// <summary>
		/// Gets or sets the selected language culture name.
		/// </summary>
		CultureInfo SelectedLanguage { get; set; }

		/// <summary>
		/// Gets the list of available languages from the app language selector.
		/// </summary>
		IReadOnlyCollection<CultureInfo> AvailableLanguages { get; }

#endregion

		/// <summary>
		/// Requests a settings save to disk.
		/// </summary>
		void UpdateSettingsFile();
	}
}
