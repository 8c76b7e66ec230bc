/*
 * Clock source picker: the full source collection, the current selection and its name, outputs and
 * inputs as separate sequences, a select command and an explicit refresh method.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Pro.Common;
using Pro.Common.Components;
using Pro.Common.Logging;
using Pro.Localization;
using Pro.ssAPI;
using Pro.ssAPI.Devices;
using Pro.UI.Components;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Screens
{
	public interface IClockSourceVM : INotifyPropertyChanged
	{
		ClockSourceCollection ClockSources { get; }

		ClockSource SelectedClockSource { get; }

		string SelectedClockSourceName { get; }

		IEnumerable<ClockSource> Outputs { get; }

		IEnumerable<ClockSource> Inputs { get; }

		ICommand<ClockSource> SelectClockSourceCommand { get; }

		void RefreshClockSources();
	}
}
