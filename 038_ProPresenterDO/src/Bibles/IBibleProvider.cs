/*
 * Groups the three Bible collections: available, installed and loaded.
 */
namespace ProPresenter.DO.Bibles
{
	public interface IBibleProvider
	{
		AvailableBibleCollection AvailableBibles { get; }
		InstalledBibleCollection InstalledBibles { get; }
		LoadedBibleCollection LoadedBibles { get; }
	}
}
