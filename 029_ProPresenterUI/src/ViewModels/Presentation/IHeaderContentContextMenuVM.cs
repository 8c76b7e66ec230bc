/*
 * Context menu contract for a presentation header; BuildMenuItems takes the header view model that
 * the MenuItems list is built for.
 */
#nullable enable
using System.Collections.Generic;
using ProPresenter.UI.PresentationView;

namespace ProPresenter.UI.ViewModels.Presentation;

public interface IHeaderContentContextMenuVM
{
	List<HeaderContextMenuItem> MenuItems { get; }

	void BuildMenuItems(IPresentationHeaderVM viewModel);
}
