/*
 * Builds a plan item from raw plan item data, the included records keyed by string and the service
 * type id; the result may be null.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ProPresenter.DO.PCO.Items;
using ProPresenter.DO.PCO.RemoteDataModel;
using ProPresenter.DO.PCO.RemoteDataModel.Services.PlanItem;

namespace ProPresenter.DO.PCO.PcoUpdateOperation.ItemCreator;

public interface IPcoItemFactory
{
	Task<PCOItem?> CreatePlanItemAsync ( PlanItemData item, IDictionary<String, PcoData> inclusions, string serviceTypeId );
}
