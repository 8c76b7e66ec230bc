/*
 * Holds a confirmation code typed by the user and, on submit, passes it to the registration
 * operation factory's Activate call, then hides itself. Cancel only hides it.
 */
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.Registration.Operations;
using System.Threading.Tasks;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.Footer;

namespace ProPresenter.ViewModels.Settings.Pages.Registration.Footer;

public partial class EnterConfirmationCodeVM(IRegistrationOperationFactory operationFactory) 
    : CommunityToolkit.Mvvm.ComponentModel.ObservableObject, IEnterConfirmationCodeVM
{
    private readonly IRegistrationOperationFactory _operationFactory = operationFactory;
    [CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
    private bool _isVisible;
    /// <summary>
    /// Each change to the code re-checks whether SubmitCommand can run, so submit is enabled only
    /// while the code is non-empty.
    /// </summary>
    [CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
    [CommunityToolkit.Mvvm.ComponentModel.NotifyCanExecuteChangedFor(nameof(SubmitCommand))]
    private string _confirmationCode = string.Empty;

    [RelayCommand]
    private void Cancel()
    {
        IsVisible = false;
    }

    [RelayCommand(CanExecute = nameof(CanSubmit), FlowExceptionsToTaskScheduler = true)]
    private async Task Submit()
    {
        await _operationFactory.Activate(ConfirmationCode, true);
        // Runs only after Activate completes. If Activate throws, the exception goes to the task
        // scheduler and the view stays visible.
        IsVisible = false;
    }

    private bool CanSubmit()
    {
        return !string.IsNullOrEmpty(ConfirmationCode);
    }
}
