namespace ProPresenter.DO.PCO;

/// <summary>
/// The service that keeps linked plan playlists up to date; it works from its construction on.
/// </summary>
public interface IPCOUpdater
{
}
