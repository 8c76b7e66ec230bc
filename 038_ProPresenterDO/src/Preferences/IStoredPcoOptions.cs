/*
 * Declares stored plan options as observable properties; OrganizationName is get-only, while the
 * update, upload, download and matching switches are settable.
 */
using System;
using System.ComponentModel;

namespace ProPresenter.DO.Preferences;

public interface IStoredPcoOptions : INotifyPropertyChanged
{
	String OrganizationName { get; }

	Boolean AutoPlanUpdate { get; set; }

	Boolean AutoUpload { get; set; }

	Boolean AutoDownload { get; set; }

	Boolean MatchSongs { get; set; }

	Boolean ShowHistoricalPlans { get; set; }

	Boolean ArrangementFromSequences { get; set; }

	String TargetLibrary { get; set; }
}
