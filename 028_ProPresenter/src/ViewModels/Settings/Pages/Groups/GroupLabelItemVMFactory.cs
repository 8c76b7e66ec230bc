/*
 * Turns each GroupLabel into its own GroupLabelItemVM. GroupsSettingsVM passes Create to its
 * PairedCollection as the item factory.
 */
using Pro.DO.Label;
using Pro.Common.Collections;
using Pro.Common.Components;

using ProPresenter.UI.ViewModels.Settings.Pages.Groups;

namespace ProPresenter.ViewModels.Settings.Pages.Groups;

public class GroupLabelItemVMFactory : IGroupLabelItemVMFactory
{
	public IGroupLabelItemVM Create(GroupLabel groupLabel)
	{
		return new GroupLabelItemVM(groupLabel);
	}
}
