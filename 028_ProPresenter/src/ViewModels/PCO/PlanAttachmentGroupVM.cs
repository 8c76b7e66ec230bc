using System;
using System.Collections.Generic;
using Pro.Common.Collections;
using Pro.Common.ErrorReporting;
using ProPresenter.DO.PCO;
using ProPresenter.DO.PCO.Items;

namespace ProPresenter.ViewModels.PCO
{
  /// <summary>
  /// Provides logic to group PCO attachments based on a plan containing them.
  /// </summary>
  public class PlanAttachmentGroupVM : AttachmentGroupVMBase
  {
    /// <summary>
    /// The plan whose attachments this group lists. It is also the ReferenceObject, and it supplies
    /// Name, which is empty when the plan's name is null.
    /// </summary>
    private readonly PCOPlan _plan;

    /// <inheritdoc/>
    public override string Name => _plan.Name ?? String.Empty;
    
    /// <inheritdoc/>
    public override PCOObject ReferenceObject => _plan;

    /// <inheritdoc/>
    public PlanAttachmentGroupVM(IPCOConsumer consumer, IErrorReporter errorReporter, PCOPlan plan) : base(consumer, errorReporter)
    {
      _plan = plan;

      SourceAttachments.AddRange(plan.Attachments, true);
    }
  }
}
