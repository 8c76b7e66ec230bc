/*
 * Catalog entries share only a read-only name through this contract.
 */
namespace ProPresenter.DO.APlay
{
	public interface IAPlayCatalogNode
	{
		string Name { get; }
	}
}
