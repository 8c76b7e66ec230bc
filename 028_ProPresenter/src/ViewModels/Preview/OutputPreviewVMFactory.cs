/*
 * Builds an output preview view model for a given render view type, handing each one the core
 * manager this factory was constructed with.
 */
using ProPresenter.UI.ViewModels.Preview;
using ProPresenter.Controller;

// ReSharper disable CheckNamespace
namespace ProPresenter.ViewModels.Preview;

public class OutputPreviewVMFactory(ICoreManager coreManager) : IOutputPreviewVMFactory
{
    public IOutputPreviewVM Create(RenderViewType renderViewType) =>
        new OutputPreviewVM(renderViewType, coreManager);
}
