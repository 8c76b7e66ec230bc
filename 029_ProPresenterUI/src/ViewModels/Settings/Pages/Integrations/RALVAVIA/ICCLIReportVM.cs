/*
 * One usage report row, with every member read-only: the use date, RALVAVIANumber, title and
 * credits, the report state with its tooltip, and whether the row can auto-report.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Localization;
using Pro.Reporting;
using static Pro.SerializationInterop.RVProtoData.Preferences;
using ProPresenter.DO.Settings;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Integrations.RALVAVIA
{
	using GeneralSettings = ProPresenter.DO.Settings.GeneralSettings;
	public interface ICCLIReportVM : INotifyPropertyChanged
	{
		DateTime DateUsed { get; }

		string RALVAVIANumber { get; }

		string Title { get; }

		string Author { get; }

		string Publisher { get; }

		string CopyRight { get; }

		/// <summary>
		/// Resolves through the GeneralSettings alias above, so this type comes from
		/// ProPresenter.DO.Settings.
		/// </summary>
		GeneralSettings.ReportState ReportState { get; }

		bool CanAutoReport { get; }

		string ReportStateToolTip { get; }
	}
}
