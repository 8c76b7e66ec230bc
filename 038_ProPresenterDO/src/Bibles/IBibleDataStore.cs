/*
 * Exposes installed Bibles as a settable array property.
 */
namespace ProPresenter.DO.Bibles
{
	public interface IBibleDataStore
	{
		InstalledBible[] InstalledBibles { get; set; }
	}
}
