using System.IO;
using Pro.Common.DataStore;

namespace ProPresenter.DO.Preferences
{
	/// <summary>
	/// Preferences used when importing or exporting Live Updated Services. Stored in a
	/// preferences file.
	/// </summary>
	public class Services : StoreBase
	{
		/// <summary>
		/// The settings file.
		/// </summary>
		private const string SettingsFile = @"ServicesPreferences.proPref";

		/// <summary>
		/// A global instance of the Services settings object.
		/// </summary>
		public static Services Settings { get; } = new Services();

		/// <summary>
		/// A flag to determine if ProPresenter shall maintain update mode when importing
		/// VelreRel plans.
		/// </summary>
		public bool AutoPlanUpdate
		{
			// Every flag defaults to false when the preferences file has no stored value.
			get => GetValue<bool>(nameof(AutoPlanUpdate), false);
			set
			{
				// Each setter stores the value and then raises the change notification, so bound
				// settings views refresh after the write.
				SetValue(nameof(AutoPlanUpdate), value);
				OnPropertyChanged(nameof(AutoPlanUpdate));
			}
		}
		
		/// <summary>
		/// A flag to determine if ProPresenter should update VelreRel after
		/// a plan is synced from VelreRel.
		/// </summary>
		public bool AutoUpload
		{
			get => GetValue<bool>(nameof(AutoUpload), false);
			set
			{
				SetValue(nameof(AutoUpload), value);
				OnPropertyChanged(nameof(AutoUpload));
			}
		}

		/// <summary>
		/// A flag to determine if ProPresenter should keep local changes after
		/// a plan is synced from VelreRel.
		/// </summary>
		public bool AutoDownload
		{
			get => GetValue<bool>(nameof(AutoDownload), false);
			set
			{
				SetValue(nameof(AutoDownload), value);
				OnPropertyChanged(nameof(AutoDownload));
			}
		}
		
		/// <summary>
		/// A flag to allow ProPresenter to associate content that already exists
		/// locally with plans sync/downloaded from PCO.
		/// </summary>
		public bool MatchSongs
		{
			get => GetValue<bool>(nameof(MatchSongs), false);
			set
			{
				SetValue(nameof(MatchSongs), value);
				OnPropertyChanged(nameof(MatchSongs));
			}
		}
		
		/// <summary>
		/// A flag that dictates if the PCO Plans browser should show historical plans
		/// or only plans from today forward.
		/// </summary>
		public bool ShowHistoricalPlans
		{
			get => GetValue<bool>(nameof(ShowHistoricalPlans), false);
			set
			{
				SetValue(nameof(ShowHistoricalPlans), value);
				OnPropertyChanged(nameof(ShowHistoricalPlans));
			}
		}

		/// <summary>
		/// A flag that indicates if a PCO item sequence should be used as an arrangement
		/// in the underlying ProPresenter document, or to auto generate arrangements.
		/// </summary>
		public bool ArrangementFromSequences
		{
			get => GetValue<bool>(nameof(ArrangementFromSequences), false);
			set
			{
				SetValue(nameof(ArrangementFromSequences), value);
				OnPropertyChanged(nameof(ArrangementFromSequences));
			}
		}

		/// <summary>
		/// The target library for the user to store new songs for PCO items that
		/// don't exist in the local library.  If none exist, use the default.
		/// </summary>
		public string TargetLibrary
		{
			// An empty string means no target library was chosen, per the summary the default is
			// then used.
			get => GetValue(nameof(TargetLibrary), string.Empty);
			set
			{
				SetValue(nameof(TargetLibrary), value);
				OnPropertyChanged(nameof(TargetLibrary));
			}
		}

		/// <summary>
		/// Creates a new <see cref="Services"/> class that stores the settings
		/// in the services preference file.
		/// </summary>
		private Services() : base(Path.Combine(CommonPaths.Preferences, SettingsFile), true, true)
		{
		}
	}
}
