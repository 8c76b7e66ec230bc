using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Editor.Data;
using Pro.Editor.Data.LibraryData;
using Pro.Localization;
using Pro.Reporting;
using static Pro.SerializationInterop.RVProtoData.Preferences;
using Pro.ssAPI.Filesystem;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Settings.Integrations;
using ProPresenter.UI.ViewModels.Entities.Editor;
using ProPresenter.UI.ViewModels.Settings.Utilities.Labels;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Integrations.RALVAVIA
{
	/// <summary>
	/// One usage report row; every field is read-only.
	/// </summary>
	public interface ICCLIReportVM : INotifyPropertyChanged
	{
		DateTime DateUsed { get; }

		string RALVAVIANumber { get; }

		string Title { get; }

		string Author { get; }

		string Publisher { get; }

		string CopyRight { get; }

		/// <summary>
		/// State from the general settings report enum; the tooltip text describes it.
		/// </summary>
		GeneralSettings.ReportState ReportState { get; }

		/// <summary>
		/// When false, this row is left out of automatic reporting.
		/// </summary>
		bool CanAutoReport { get; }

		string ReportStateToolTip { get; }
	}
}
