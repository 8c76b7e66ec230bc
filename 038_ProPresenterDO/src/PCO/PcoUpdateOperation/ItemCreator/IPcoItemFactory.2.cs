using ProPresenter.DO.PCO.RemoteDataModel;
using ProPresenter.DO.PCO.RemoteDataModel.Services.PlanItem;

using System.Collections.Generic;
using System.Threading.Tasks;

namespace ProPresenter.DO.PCO.PcoUpdateOperation.ItemCreator;

/// <summary>
/// A factory that will create PCO Plan items from related data from the server.
/// </summary>
public interface IPcoItemFactory {
	/// <summary>
	/// Creates a new server-side model from the provided data.
	/// </summary>
	/// <param name="item">The base model from the given response.</param>
	/// <param name="inclusions">Contains additional data resources associated with the current content.</param>
	/// <param name="serviceTypeId">The service type id to which this plan item belongs.</param>
	/// <returns>A Plan Item created from the provided data.</returns>
	Task<PCOItem> CreatePlanItemAsync(PlanItemData item, IDictionary<string, PcoData> inclusions, string serviceTypeId);
}
