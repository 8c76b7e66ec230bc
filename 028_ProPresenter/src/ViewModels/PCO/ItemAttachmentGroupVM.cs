using System;
using System.Collections.Generic;
using Pro.Common.Collections;
using Pro.Common.ErrorReporting;
using ProPresenter.DO.PCO;
using ProPresenter.DO.PCO.Items;

namespace ProPresenter.ViewModels.PCO
{
  /// <summary>
  /// Provides logic to group PCO attachments based on an item containing them.
  /// </summary>
  public class ItemAttachmentGroupVM : AttachmentGroupVMBase
  {
    /// <summary>
    /// The item whose attachments this group lists. It is also the ReferenceObject, and it supplies
    /// Name, which is empty when the item's name is null.
    /// </summary>
    private readonly PCOItem _item;

    /// <inheritdoc/>
    public override string Name => _item.Name ?? String.Empty;
    
    /// <inheritdoc/>
    public override PCOObject ReferenceObject => _item;

    /// <inheritdoc/>
    public ItemAttachmentGroupVM(IPCOConsumer consumer, IErrorReporter errorReporter, PCOItem item) : base(consumer)
    {
      _item = item;

      SourceAttachments.AddRange(item.Attachments, true);
    }
  }
}
