/*
 * Factory contract that builds an output preview for one render view type.
 */
using ProPresenter.Controller;

namespace ProPresenter.UI.ViewModels.Preview;

public interface IOutputPreviewVMFactory
{
	IOutputPreviewVM Create(RenderViewType renderViewType);
}
