/*
 * Settings read during migration: RVPreferencesGeneral general preferences plus string paths or
 * names for media, purchased media, playlists, templates, messages, props, stage, timers, RALVAVIA
 * and preference files, with Load returning a bool.
 */
using ProPresenter.DO.Migration.RVData;

namespace ProPresenter.DO.Migration;

public interface IPro6Settings {

	RVPreferencesGeneral GeneralPref { get; }

	string MediaFolder { get; }
	string PurchasedMediaFolder { get; }
	string PlaylistFolder { get; }
	string TemplatesFolder { get; }
	string MediaPlaylist { get; }
	string AudioPlaylist { get; }
	string Messages { get; }
	string Props { get; }
	string Stage { get; }
	string Timers { get; }
	string RALVAVIA { get; }
	string LabelsPreferencesFile { get; }
	string GeneralPreferencesFile { get; }
	bool Load();
}
