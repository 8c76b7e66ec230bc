/*
 * Factory that creates an output preview for a given render view type.
 */
using ProPresenter.Controller;

namespace ProPresenter.UI.ViewModels.Preview;

public interface IOutputPreviewVMFactory
{
    IOutputPreviewVM Create(RenderViewType renderViewType);
}
