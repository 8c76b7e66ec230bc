/*
 * A PCOItem of type Plan, built from explicit fields or from a stored plan item plus a service id.
 */
using System;
using Pro.Common.ObjectBinding;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.PCO.Items;

public class PCOPlanItem : PCOItem
{
	public override PCOItemType PCOItemType => PCOItemType.Plan;

	public PCOPlanItem(string id, string name, string planId, DateTime? updatedAt, string serviceID)
		: base(id, name, planId, updatedAt, serviceID)
	{
	}

	public PCOPlanItem(VelreRelPlan.Types.PlanItem planItem, string serviceID) : base(planItem, serviceID)
	{
	}

	/// <summary>
	/// Adds nothing to the item binder, so plan items bind no linked data of their own.
	/// </summary>
	protected override void CreateLinkedDataBinder(IEntityFactory entityFactory,
		ObjectBinder<PCOItem, IVelreRelPlan.Types.IPlanItem> itemBinder)
	{
	}
}
