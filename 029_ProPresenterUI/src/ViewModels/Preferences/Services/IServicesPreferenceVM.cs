/*
 * Groups three service preference view models, one per external service, under one
 * change-notifying object.
 */
using System.ComponentModel;

namespace ProPresenter.UI.ViewModels.Preferences.Services
{
	public interface IServicesPreferenceVM : INotifyPropertyChanged
	{
		IServicePreferenceVM PCOVM { get; }
		IServicePreferenceVM SongSelectVM { get; }
		IServicePreferenceVM MultiTracksVM { get; }
	}
}
