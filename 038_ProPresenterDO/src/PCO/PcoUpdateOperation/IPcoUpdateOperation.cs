/*
 * One update step run asynchronously, yielding the resulting item or null.
 */
using System.Threading.Tasks;
using ProPresenter.DO.PCO.Items;

namespace ProPresenter.DO.PCO.PcoUpdateOperation;

public interface IPcoUpdateOperation
{
	Task<PCOItem?> ExecuteAsync();
}
