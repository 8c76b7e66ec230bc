/*
 * Explains why export to ProDisplay is blocked. It switches the heading, message, button text and
 * button target between the not-signed-in case and the subscription case. Initialize picks the
 * case and raises change notifications for each text property. Only while sign-in is the problem,
 * it also watches the registration state so the view can close once a token appears.
 * StopMonitoring detaches that watcher.
 */
using Pro.Common.Components;
using Pro.Common.HTTP;
using Pro.Localization.Services;
using Pro.UI.Components;
using Pro.Web.Services;
using ProPresenter.DO.Registration.State;
using ProPresenter.UI.ViewModels.Export;
using System;
using System.ComponentModel;
using System.Windows.Input;

namespace ProPresenter.ViewModels.Export;

public class ProDisplayAccessRequiredVM(IHyperlinkService hyperlinkService,
        IRegistrationWebResourceService registrationWebResourceService,
        IRegistrationStateProvider registrationStateProvider,
        ILocalization localization)
    : NotifyPropertyChangedBase, IProDisplayAccessRequiredVM
{
    private ProDisplayAccessProblem _problem;
    private ICommand? _primaryCommand;
    /// <summary>
    /// Any problem other than NotSignedIn is shown as the subscription case.
    /// </summary>
    private bool NotSignedIn => _problem == ProDisplayAccessProblem.NotSignedIn;
    public string Heading => NotSignedIn ? localization.Get("EXPORT_TO_PRODISPLAY_SIGN_IN_REQUIRED_title") : localization.Get("EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_title");
    public string Message => NotSignedIn ? localization.Get("EXPORT_TO_PRODISPLAY_SIGN_IN_REQUIRED_message") : localization.Get("EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_message");
    public string PrimaryButtonTitle => NotSignedIn ? localization.Get("EXPORT_TO_PRODISPLAY_SIGN_IN_LINK_title") : localization.Get("EXPORT_TO_PRODISPLAY_SUBSCRIBE_BUTTON_title");
    public ProDisplayAccessProblem Problem => _problem;
    /// <summary>
    /// The command is created once, but NotSignedIn is read on each run, so the target follows
    /// later Initialize calls: the sign-in page when not signed in, account management otherwise.
    /// </summary>
    public ICommand PrimaryCommand => _primaryCommand ??= new RelayCommand(() =>
        Open(NotSignedIn ? registrationWebResourceService.GetSignIn() : registrationWebResourceService.GetManageAccount()));
    public event Action RequestClose;

    public void Initialize(ProDisplayAccessProblem problem)
    {
        _problem = problem;
        OnPropertyChanged(nameof(Heading));
        OnPropertyChanged(nameof(Message));
        OnPropertyChanged(nameof(PrimaryButtonTitle));
        OnPropertyChanged(nameof(Problem));
        // Unsubscribing first keeps repeated Initialize calls from attaching the handler twice,
        // and drops it when the new problem is not sign-in.
        registrationStateProvider.PropertyChanged -= OnRegistrationStateChanged;
        if (NotSignedIn)
            registrationStateProvider.PropertyChanged += OnRegistrationStateChanged;
    }

    public void StopMonitoring() => registrationStateProvider.PropertyChanged -= OnRegistrationStateChanged;
    private void OnRegistrationStateChanged(object sender, PropertyChangedEventArgs e )
    {
        // Requests a close only when the Token property changes to a non-null value; a sign-out or
        // any other property change is ignored.
        if (e.PropertyName == nameof(IRegistrationStateProvider.Token) && registrationStateProvider.Token != null)
            RequestClose?.Invoke();
    }
    
    private void Open(string url) => hyperlinkService.Open(new Uri(url));
}
