using System;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.UI.ViewModels.UnifiedOnboarding;

namespace ProPresenter.ViewModels.UnifiedOnboarding;

/// <summary>
/// The "Sign In" step of onboarding — sign in, subscribe, start a free trial, skip, or quit.
/// </summary>
public sealed partial class UnifiedOnboardingSignInVM : ObservableObject, IUnifiedOnboardingSignInVM
{
    private readonly UnifiedOnboardingAccount _account;

    [ObservableProperty]
    private bool _isWaitingForBrowser;

    public UnifiedOnboardingSignInVM(UnifiedOnboardingAccount account)
    {
        _account = account;
    }

    public event EventHandler? Skipped;

    /// <summary>
    /// Raised when the user asks to quit onboarding.
    /// </summary>
    public event EventHandler? QuitRequested;

    [RelayCommand]
    private void SignIn()
    {
        // The flag is set only after SignIn returns; if SignIn throws, the screen never enters the
        // waiting state.
        _account.SignIn();
        // Nothing here clears this flag, so it stays set once signing in has started.
        IsWaitingForBrowser = true;
    }

    /// <summary>
    /// Subscribe and StartFreeTrial change no state here and are not guarded against repeats.
    /// </summary>
    [RelayCommand]
    private void Subscribe() => _account.Subscribe();

    [RelayCommand]
    private void StartFreeTrial() => _account.StartFreeTrial();

    /// <summary>
    /// Skip and Quit may each be raised any number of times; any once-only handling is up to the
    /// listeners.
    /// </summary>
    [RelayCommand]
    private void SkipForNow() => Skipped?.Invoke(this, EventArgs.Empty);

    [RelayCommand]
    private void Quit() => QuitRequested?.Invoke(this, EventArgs.Empty);
}
