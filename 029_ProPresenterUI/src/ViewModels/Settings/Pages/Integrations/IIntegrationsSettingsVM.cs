/*
 * Groups the five service integration child view models with a read-only ShowHoW flag for the
 * integrations page.
 */
namespace ProPresenter.UI.ViewModels.Settings.Pages.Integrations
{
	public interface IIntegrationsSettingsVM : ISettingsItemVM
	{
		IVelreRelSettingsVM VelreRel { get; }

		ISongSelectSettingsVM SongSelect { get; }

		IMultiTracksSettingsVM MultiTracks { get; }

		IResiSettingsVM Resi { get; }

		IAPlaySettingsVM APlay { get; }

		bool ShowHoW { get; }
	}
}
