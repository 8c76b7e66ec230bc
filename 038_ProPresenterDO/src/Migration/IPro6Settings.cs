/*
 * Settings read from an older installation for migration: the general preferences object, paths to
 * media, playlist, template and other data files, and Load, which returns a bool.
 */
namespace ProPresenter.DO.Migration;

using ProPresenter.DO.Migration.RVData;

public interface IPro6Settings
{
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
