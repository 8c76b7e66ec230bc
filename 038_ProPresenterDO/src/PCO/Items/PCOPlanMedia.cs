/*
 * A PCOItem of type Media, built from explicit fields or from a stored plan item plus a service
 * id.
 */
using System;
using Pro.Common.ObjectBinding;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.PCO.Items;

public class PCOPlanMedia : PCOItem
{
	public override PCOItemType PCOItemType => PCOItemType.Media;

	public PCOPlanMedia(string id, string name, string planId, DateTime? updatedAt, string serviceID)
		: base(id, name, planId, updatedAt, serviceID)
	{
	}

	public PCOPlanMedia(VelreRelPlan.Types.PlanItem planItem, string serviceID)
		: base(planItem, serviceID)
	{
	}

	/// <summary>
	/// This override leaves the item binder unchanged, so no linked media data is bound at this
	/// level.
	/// </summary>
	protected override void CreateLinkedDataBinder(IEntityFactory entityFactory,
		ObjectBinder<PCOItem, IVelreRelPlan.Types.IPlanItem> itemBinder)
	{
	}

}
