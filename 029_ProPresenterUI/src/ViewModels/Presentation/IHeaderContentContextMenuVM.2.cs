/*
 * Context menu contract for a presentation header, where BuildMenuItems builds MenuItems from the
 * given header view model.
 */
namespace ProPresenter.UI.ViewModels.Presentation;

using System.Collections.Generic;
using ProPresenter.UI.PresentationView;

public interface IHeaderContentContextMenuVM
{
    List<HeaderContextMenuItem> MenuItems { get; }

    void BuildMenuItems(IPresentationHeaderVM viewModel);
}
