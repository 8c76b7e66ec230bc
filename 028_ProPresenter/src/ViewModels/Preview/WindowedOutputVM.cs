/*
 * Lists audience and stage screens from the window menu group's input actions as output screen
 * view models. It also offers a command that asks the core to open an output window for a chosen
 * screen. The factory turns each input action into a view model, and the command passes that view
 * model's Id to the core.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.UI.Components;
using Pro.UI.InputActions;
using ProPresenter.UI.ViewModels.Preview;
using ProPresenter.DO.InputActionMap;
using ProPresenterCore.ProCore.Interop;

// ReSharper disable CheckNamespace
namespace ProPresenter.ViewModels.Preview;

public class WindowedOutputVM : NotifyPropertyChangedBase, IWindowedOutputVM
{
    private readonly IProCoreInstance _proCoreInstance;
    private readonly PairedCollection<InputAction, IOutputScreenVM> _audienceScreens;
    private readonly PairedCollection<InputAction, IOutputScreenVM> _stageScreens;

    /// <inheritdoc cref="IWindowedOutputVM.AudienceScreens"/>
    public INotifyEnumerableChanged<IOutputScreenVM> AudienceScreens => _audienceScreens;
    /// <inheritdoc cref="IWindowedOutputVM.StageScreens"/>
    public INotifyEnumerableChanged<IOutputScreenVM> StageScreens => _stageScreens;

    /// <inheritdoc cref="IWindowedOutputVM.CreateOutputWindowCommand"/>
    public ICommand<IOutputScreenVM> CreateOutputWindowCommand => new RelayCommand<IOutputScreenVM>(
        ExecuteCreateOutputWindowCommand,
        screen => screen != null);

    public WindowedOutputVM(
        IProCoreInstance proCoreInstance,
        IWindowMenuGroup windowMenuGroup,
        IOutputScreenVMFactory factory
    )
    {
        _proCoreInstance = proCoreInstance;
        // Both collections use the InputAction overload of the factory and pass no teardown
        // callback.
        _audienceScreens = new PairedCollection<InputAction, IOutputScreenVM>(windowMenuGroup.AudienceScreens, (factory.Create), safeTeardown: null);
        _stageScreens = new PairedCollection<InputAction, IOutputScreenVM>(windowMenuGroup.StageScreens, (factory.Create), safeTeardown: null);
    }

    /// <summary>
    /// Creates a new window showing the specified output.
    /// </summary>
    private void ExecuteCreateOutputWindowCommand(IOutputScreenVM screen)
    {
        // The Id comes from the screen behind the input action; an action that wraps no screen
        // gives Guid.Empty, which is passed on unchanged.
        _proCoreInstance.CreateOutputWindow(screen.Id);
    }
}
