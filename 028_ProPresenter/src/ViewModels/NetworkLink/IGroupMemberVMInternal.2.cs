/*
 * Extends the public group member view model with read-only access to the GroupMember it wraps.
 */
using ProPresenter.DO.AudioSpeaker;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.AudioSpeaker;
using ProPresenter.DO.NetworkLink;

namespace ProPresenter.ViewModels.NetworkLink
{
	public interface IGroupMemberVMInternal : IGroupMemberVM
	{
		GroupMember Item { get; }
	}
}
