using ProPresenter.DO.PCO;
using ProPresenter.DO.PCO.Items;
using System;
using Pro.Common.Collections;

namespace ProPresenter.ViewModels.PCO;

/// <summary>
/// View model representation of an attachment group for a PCO plan.
/// </summary>
public class PlanAttachmentGroupVM : AttachmentGroupVMBase
{
	/// <summary>
	/// Name and ReferenceObject both read from this plan, so it must be set before any binding
	/// reads them.
	/// </summary>
	private readonly PCOPlan _plan;

	/// <inheritdoc />
	public override String Name => _plan.Name ?? String.Empty;

	/// <inheritdoc />
	public override PCOObject ReferenceObject => _plan;

	public PlanAttachmentGroupVM(IPCOConsumer consumer, PCOPlan plan)
		: base(consumer)
	{
		_plan = plan;
		// Copies the plan's attachments once at construction; a null plan throws here.
		SourceAttachments.AddRange(plan.Attachments, true);
	}
}
