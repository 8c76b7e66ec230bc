/*
 * Creates a new output screen view model on each call, either from a screen arrangement or from an
 * input action. The two overloads let it act as the item factory for paired collections of either
 * source type.
 */
using Pro.UI.InputActions;
using IOutputScreenVM = ProPresenter.UI.ViewModels.Preview.IOutputScreenVM;
using ProPresenter.DO.OutputConfiguration;

// ReSharper disable CheckNamespace
namespace ProPresenter.ViewModels.Preview;

public class OutputScreenVMFactory : IOutputScreenVMFactory
{
    /// <inheritdoc cref="IOutputScreenVMFactory.Create(ScreenArrangementBase)"/>
    public IOutputScreenVM Create(ScreenArrangementBase screen) => new OutputScreenVM(screen);

    /// <inheritdoc cref="IOutputScreenVMFactory.Create(InputAction)" />
    public IOutputScreenVM Create(InputAction inputAction) => new OutputScreenVM(inputAction);
}
