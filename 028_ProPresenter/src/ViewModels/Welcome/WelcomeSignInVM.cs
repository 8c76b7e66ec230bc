/*
 * Drives the welcome screen's sign-in step. It reads the onboarding user state once in the
 * constructor, then follows the service's state stream, keeping the network and sign-in flags
 * current and choosing which buttons show. The sign-up, sign-in and free-trial commands open a
 * link and set a waiting flag. While that flag is set, a state change that is neither signed out
 * nor offline clears the flag and advances the flow. Dispose ends the state subscription.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.CloudOnboarding;
using ProPresenter.UI.ViewModels.Welcome;
using Pro.Common.HTTP;
using Pro.Web.Services;

namespace ProPresenter.ViewModels.Welcome;

public sealed partial class WelcomeSignInVM : ObservableObject, IWelcomeSignInVM
{
    private readonly ICloudOnboardingService _service;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly System.Uri _signInUri;
    private readonly System.Uri _signUpUri;
    private readonly System.Uri _freeTrialUri;
    /// <summary>
    /// Kept so Dispose can stop the state callbacks; until then every state change runs
    /// OnUserStateChanged.
    /// </summary>
    private readonly System.IDisposable _userStateSubscription;
    /// <summary>
    /// Invoked only when a pending sign-in wait ends with a state other than signed out or no
    /// network.
    /// </summary>
    private readonly System.Action _advanceFlow;
    /// <summary>
    /// Continue and Skip are optional; their commands do nothing when these are null.
    /// </summary>
    private readonly System.Action _continueAction;
    private readonly System.Action _skipAction;

    [ObservableProperty]
    private bool _hasNoNetwork;
    [ObservableProperty]
    private bool _isSignedIn;
    [ObservableProperty]
    private bool _isWaitingForSignIn;
    [ObservableProperty]
    private bool _showSignInButtons = true;
    [ObservableProperty]
    private bool _showContinueButton;
    [ObservableProperty]
    private bool _showSkipButton = true;

    public WelcomeSignInVM(
        ICloudOnboardingService service,
        IHyperlinkService hyperlinkService,
        IRegistrationWebResourceService registrationWebResourceService,
        System.Action advanceFlow,
        System.Action continueAction = null,
        System.Action skipAction = null)
    {
        _service = service;
        _hyperlinkService = hyperlinkService;
        _signInUri = new System.Uri(registrationWebResourceService.GetSignIn());
        _signUpUri = new System.Uri(registrationWebResourceService.GetSignUp());
        _freeTrialUri = new System.Uri(registrationWebResourceService.GetSignUp());
        _advanceFlow = advanceFlow;
        _continueAction = continueAction;
        _skipAction = skipAction;
        _userStateSubscription = _service.WhenUserStateChanges.Subscribe(OnUserStateChanged);

        // Initial flags come from a direct state read, so the buttons are correct before the
        // stream reports any change.
        OnboardingUserState userState = _service.GetUserState();
        HasNoNetwork = userState == OnboardingUserState.NoNetwork;
        IsSignedIn = userState.IsSignedIn();
        UpdateCallToActionButtonsVisibility();
    }

    [RelayCommand]
    public void SignUp()
    {
        // Set before opening the link so the next qualifying state change advances the flow
        // instead of only refreshing the buttons.
        IsWaitingForSignIn = true;
        _hyperlinkService.Open(_signUpUri);
    }

    [RelayCommand]
    public void SignIn()
    {
        IsWaitingForSignIn = true;
        _hyperlinkService.Open(_signInUri);
    }

    [RelayCommand]
    public void StartFreeTrial()
    {
        IsWaitingForSignIn = true;
        _hyperlinkService.Open(_freeTrialUri);
    }

    [RelayCommand]
    public void Continue()
    {
        _continueAction?.Invoke();
    }

    [RelayCommand]
    public void Skip()
    {
        _skipAction?.Invoke();
    }

    private void OnUserStateChanged(OnboardingUserState newState)
    {
        HasNoNetwork = newState == OnboardingUserState.NoNetwork;
        IsSignedIn = newState.IsSignedIn();
        // With no pending sign-in, a state change only refreshes button visibility.
        if (!IsWaitingForSignIn)
        {
            UpdateCallToActionButtonsVisibility();
            return;
        }

        // Still waiting: a signed-out or offline state keeps the wait open and just updates the
        // buttons.
        if (newState == OnboardingUserState.SignedOut || newState == OnboardingUserState.NoNetwork)
        {
            UpdateCallToActionButtonsVisibility();
            return;
        }

        // Any other state while waiting counts as a finished sign-in. The wait ends and the flow
        // moves on without refreshing the buttons.
        IsWaitingForSignIn = false;
        _advanceFlow?.Invoke();
    }

    private void UpdateCallToActionButtonsVisibility()
    {
        // Being offline and being signed in give the same layout: only Continue shows. An offline
        // user can therefore go on without signing in.
        if (HasNoNetwork || IsSignedIn)
        {
            ShowSignInButtons = false;
            ShowContinueButton = true;
            ShowSkipButton = false;
            return;
        }

        ShowSignInButtons = true;
        ShowContinueButton = false;
        ShowSkipButton = true;
    }

    public void Dispose()
    {
        _userStateSubscription.Dispose();
    }
}
