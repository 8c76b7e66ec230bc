using System;
using System.ComponentModel;

using ProPresenter.DO.Preferences;

namespace ProPresenter.UI.ViewModels.Preferences
{
	using GeneralPreference = ProPresenter.DO.Preferences.GeneralPreference;
	/// <summary>
	/// One row of the song-licence usage report; all members are read-only.
	/// </summary>
	public interface ICCLIReportVM : INotifyPropertyChanged
	{
		DateTime DateUsed { get; }
		string RALVAVIANumber { get; }
		string Title { get; }
		string Author { get; }
		string Publisher { get; }
		string CopyRight { get; }
		GeneralPreference.ReportState ReportState { get; }
		/// <summary>
		/// False for rows that cannot be sent automatically; ReportStateToolTip says why.
		/// </summary>
		bool CanAutoReport { get; }
		string ReportStateToolTip { get; }
	}
}
