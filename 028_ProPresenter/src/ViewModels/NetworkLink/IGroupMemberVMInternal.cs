/*
 * Extends the public group member interface with its underlying GroupMember item.
 */
using ProPresenter.DO.NetworkLink;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels.NetworkLink;

public interface IGroupMemberVMInternal: IGroupMemberVM
{
    GroupMember Item { get; }
}
