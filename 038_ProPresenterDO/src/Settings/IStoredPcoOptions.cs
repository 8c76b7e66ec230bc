using System.ComponentModel;

namespace ProPresenter.DO.Settings
{
	/// <summary>
	/// Provides access to a user's settings.
	/// </summary>
	public interface IStoredPcoOptions : INotifyPropertyChanged
	{
		/// <summary>
		/// Returns the name of the logged in PCO Organization.
		/// </summary>
		string OrganizationName { get; }

		/// <summary>
		/// Gets or sets whether plans should automatically update after a connection to PCO has been made.
		/// </summary>
		bool AutoPlanUpdate { get; set; }
		/// <summary>
		/// Gets or sets whether item changes made locally should automatically sync to PCO.
		/// </summary>
		bool AutoUpload { get; set; }
		/// <summary>
		/// Gets or sets whether item changes made on PCO should automatically sync locally.
		/// </summary>
		bool AutoDownload { get; set; }
		/// <summary>
		/// Gets or sets whether plan item song matches by title and author can be automatically performed.
		/// </summary>
		bool MatchSongs { get; set; }
		/// <summary>
		/// Gets or sets whether historical plans are shown in the plan selection pane.
		/// </summary>
		bool ShowHistoricalPlans { get; set; }
		/// <summary>
		/// Gets or sets whether plan item songs should automatically populate their presentations with the sequence data
		/// from PCO.
		/// </summary>
		bool ArrangementFromSequences { get; set; }
		/// <summary>
		/// Library that imported PCO items go into; null when none is chosen.
		/// </summary>
		string? TargetLibrary { get; set; }
	}
}
