/*
 * Backs a footer prompt for entering a confirmation code. Submit passes the code to the
 * registration operation factory's Activate and then hides the prompt, while Cancel hides it
 * without activating anything.
 */
namespace ProPresenter.ViewModels.Settings.Pages.Registration.Footer
{
  using System.Threading.Tasks;
  using CommunityToolkit.Mvvm.ComponentModel;
  using CommunityToolkit.Mvvm.Input;
  using ProPresenter.DO.Registration.Operations;
  using ProPresenter.UI.ViewModels.Settings.Pages.Registration.Footer;

  public partial class EnterConfirmationCodeVM : ObservableObject, IEnterConfirmationCodeVM
  {
    private readonly IRegistrationOperationFactory _operationFactory;

    [ObservableProperty]
    private bool _isVisible;

    /// <summary>
    /// Each edit to the code re-checks CanSubmit, so Submit becomes enabled once the text is
    /// non-empty.
    /// </summary>
    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(SubmitCommand))]
    private string _confirmationCode = string.Empty;

    public EnterConfirmationCodeVM(IRegistrationOperationFactory operationFactory)
    {
      _operationFactory = operationFactory;
    }

    [RelayCommand]
    private void Cancel()
    {
      IsVisible = false;
    }

    /// <summary>
    /// If Activate throws, the exception flows to the task scheduler instead of the caller, and the
    /// prompt stays visible because the hide step is skipped.
    /// </summary>
    [RelayCommand(CanExecute = nameof(CanSubmit), FlowExceptionsToTaskScheduler = true)]
    private async Task Submit()
    {
      await _operationFactory.Activate(ConfirmationCode, true);
      IsVisible = false;
    }

    private bool CanSubmit()
    {
      return !string.IsNullOrEmpty(ConfirmationCode);
    }
  }
}
