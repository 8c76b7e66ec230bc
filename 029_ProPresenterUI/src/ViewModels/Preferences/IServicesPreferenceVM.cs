/*
 * Declares what a services preferences view model offers its view: read-only account names and
 * login labels, settable sync switches, a target library picked from a list, and a login/logout
 * command plus toggle event per service. INotifyPropertyChanged lets bound views refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using ProPresenter.DO.Librarian;

namespace ProPresenter.UI.ViewModels.Preferences
{
	// The sibling namespace ViewModels.Library would otherwise hide the library type.
	using Library = ProPresenter.DO.Librarian.Library;
	public interface IServicesPreferenceVM : INotifyPropertyChanged
	{
		string PCOUsername { get; }

		string PCOLoginLabel { get; }

		string PCOOrganizationName { get; }

		string MultiTracksUserName { get; }

		string MultiTracksOrganizationName { get; }

		string MultiTracksLoginLabel { get; }

		string SongSelectOrganizationName { get; }

		string SongSelectLoginLabel { get; }

		bool AutoPlanUpdate { get; set; }

		bool AutoUpload { get; set; }

		bool AutoDownload { get; set; }

		bool MatchSongs { get; set; }

		bool ShowHistoricalPlans { get; set; }

		bool ArrangementFromSequences { get; set; }

		Library TargetLibrary { get; set; }

		/// <summary>
		/// Offers the choices for TargetLibrary as a read-only sequence.
		/// </summary>
		IEnumerable<Library> AvailableLibraries { get; }

		ICommand MultiTracksLoginLogoutCommand { get; }

		ICommand SongSelectLoginLogoutCommand { get; }

		ICommand PCOLoginLogoutCommand { get; }

		/// <summary>
		/// These Action events carry no arguments, so handlers must read any state they need back
		/// from this interface.
		/// </summary>
		event Action ToggleMultiTracksAuthorization;

		event Action ToggleSongSelectAuthorization;

		event Action TogglePCOAuthorization;
	}
}
