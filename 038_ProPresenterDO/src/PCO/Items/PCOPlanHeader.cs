/*
 * A PCOItem of type Header, built from explicit fields or from a stored plan item plus a service
 * id.
 */
using System;
using Pro.Common.ObjectBinding;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.PCO.Items;

public class PCOPlanHeader : PCOItem
{
	public override PCOItemType PCOItemType => PCOItemType.Header;

	public PCOPlanHeader(string id, string name, string planId, DateTime? updatedAt, string serviceID)
		: base(id, name, planId, updatedAt, serviceID)
	{
	}

	public PCOPlanHeader(VelreRelPlan.Types.PlanItem planItem, string serviceID) : base(planItem, serviceID)
	{
	}

	/// <summary>
	/// Adds no linked-data bindings, so header items bind only what the item binder already holds.
	/// </summary>
	protected override void CreateLinkedDataBinder(IEntityFactory entityFactory,
		ObjectBinder<PCOItem, IVelreRelPlan.Types.IPlanItem> itemBinder)
	{
	}
}
