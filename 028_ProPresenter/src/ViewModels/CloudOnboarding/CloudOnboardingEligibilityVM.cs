#nullable enable
using System;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using Pro.UI.Controls.Windowing;
using Pro.Web.Services;
using ProPresenter.DO.CloudOnboarding;
using ProPresenter.DO.Web;
using ProPresenter.Registration.UserInteraction;
using ProPresenter.UI.ViewModels.CloudOnboarding;

namespace ProPresenter.ViewModels.CloudOnboarding;

/// <summary>
/// First page of the cloud onboarding: what the account allows decides the buttons. Signed out
/// offers sign-in, signed in without a subscription offers subscribing, and an active
/// subscription may continue; every state but the last may skip.
/// </summary>
public sealed partial class CloudOnboardingEligibilityVM : ObservableObject, ICloudOnboardingEligibilityVM
{
    private readonly ICloudOnboardingService _service;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IWebSourceProvider _webSource;
    private readonly IRegistrationWebResourceService _registrationWebResourceService;
    private readonly INoCloudEditorSeatsAlert _noCloudEditorSeatsAlert;
    private readonly ICloudOnboardingShellNavigator _shell;

    public CloudOnboardingEligibilityVM(
        ICloudOnboardingService service,
        IHyperlinkService hyperlinkService,
        IWebSourceProvider webSourceProvider,
        IRegistrationWebResourceService registrationWebResourceService,
        INoCloudEditorSeatsAlert noCloudEditorSeatsAlert,
        ICloudOnboardingShellNavigator shell)
    {
        _service = service;
        _hyperlinkService = hyperlinkService;
        _webSource = webSourceProvider;
        _registrationWebResourceService = registrationWebResourceService;
        _noCloudEditorSeatsAlert = noCloudEditorSeatsAlert;
        _shell = shell;
    }

    public bool ShowSignIn => UserState == OnboardingUserState.SignedOut;

    public bool ShowSubscribe => UserState == OnboardingUserState.SignedInWithoutActiveSubscription;

    public bool ShowContinue => UserState == OnboardingUserState.SignedInWithActiveSubscription;

    public bool ShowSkip => !ShowContinue;

    /// <summary>
    /// Reads the account state again on every call, so a sign-in made meanwhile is seen.
    /// </summary>
    public void Initialize()
    {
        UserState = _service.GetUserState();
        _service.StartSeatRefresh();
    }

    [RelayCommand]
    private void Subscribe() => _hyperlinkService.Open(new Uri(_registrationWebResourceService.GetUpgradeToSubscription()));

    [RelayCommand]
    private void OpenLearnMore() => _hyperlinkService.Open(_webSource.UnlockCloud);

    [RelayCommand]
    private void SignInOrSignUp() => _hyperlinkService.Open(new Uri(_registrationWebResourceService.GetSignIn()));

    /// <summary>
    /// Goes on only when the organization has a Cloud Editor seat free for this device; otherwise
    /// the no-seats alert is shown and the page stays.
    /// </summary>
    [RelayCommand]
    private async Task Continue(ICloseable closeable)
    {
        IsBusy = true;
        try
        {
            if (await _service.NoCloudEditorSeatAvailableAsync())
            {
                _noCloudEditorSeatsAlert.Show();
                return;
            }

            _shell.HandleNavigationIntent(OnboardingIntent.Continue, closeable);
        }
        finally
        {
            IsBusy = false;
        }
    }

    [ObservableProperty]
    private bool _isBusy;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(ShowSignIn))]
    [NotifyPropertyChangedFor(nameof(ShowSubscribe))]
    [NotifyPropertyChangedFor(nameof(ShowContinue))]
    [NotifyPropertyChangedFor(nameof(ShowSkip))]
    private OnboardingUserState _userState;
}
