using ProPresenter.DO.PCO;
using ProPresenter.DO.PCO.Items;
using Pro.Common.Collections;

namespace ProPresenter.ViewModels.PCO;

/// <summary>
/// View model representation of an attachment group for a PCO item.
/// </summary>
public class ItemAttachmentGroupVM : AttachmentGroupVMBase
{
    /// <summary>
    /// Held so Name and ReferenceObject can read the item after construction; it is never
    /// null-checked, so a null item fails at the AddRange below.
    /// </summary>
    private readonly PCOItem _item;

    /// <inheritdoc />
    public override string Name => _item.Name ?? string.Empty;

    /// <inheritdoc />
    public override PCOObject ReferenceObject => _item;

    public ItemAttachmentGroupVM(IPCOConsumer consumer, PCOItem item)
        : base(consumer)
    {
        this._item = item;
        // The item's attachments are copied into the group once here; later changes to the item's
        // list are not picked up.
        SourceAttachments.AddRange(item.Attachments, true);
    }
}
