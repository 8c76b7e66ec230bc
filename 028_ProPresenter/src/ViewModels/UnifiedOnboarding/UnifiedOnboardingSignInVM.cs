using System;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.UI.ViewModels.UnifiedOnboarding;

namespace ProPresenter.ViewModels.UnifiedOnboarding;

/// <summary>
/// <para>
/// The unified-onboarding prototype's account step: a thin adapter between the page and the
/// application-layer <see cref="UnifiedOnboardingAccount"/>. Each button forwards to the
/// account hand-off, so no sign-in, subscription, or account logic is reimplemented here.
/// The <see cref="Skipped"/> event lets whoever drives the prototype advance past this optional
/// step.
/// </para>
/// </summary>
public sealed partial class UnifiedOnboardingSignInVM : ObservableObject, IUnifiedOnboardingSignInVM
{
    private readonly UnifiedOnboardingAccount _account;

    /// <summary>
    /// Creates the account-step view model around the application-layer account hand-off.
    /// </summary>
    public UnifiedOnboardingSignInVM(UnifiedOnboardingAccount account)
    {
        this._account = account;
    }

    /// <inheritdoc/>
    public event EventHandler? Skipped;

    /// <inheritdoc/>
    public event EventHandler? QuitRequested;

    /// <inheritdoc/>
    [ObservableProperty]
    public partial bool IsWaitingForBrowser { get; set; }

    [RelayCommand]
    private void SignIn()
    {
        this._account.SignIn();
        // Set only after SignIn returns, so an exception leaves the page not waiting. This class
        // never sets it back to false.
        this.IsWaitingForBrowser = true;
    }

    /// <summary>
    /// Subscribe and free trial forward without touching the waiting state.
    /// </summary>
    [RelayCommand]
    private void Subscribe() => this._account.Subscribe();

    [RelayCommand]
    private void StartFreeTrial() => this._account.StartFreeTrial();

    /// <summary>
    /// Skip and Quit are not latched. Each press raises its event again, and without a subscriber
    /// nothing happens.
    /// </summary>
    [RelayCommand]
    private void SkipForNow() => this.Skipped?.Invoke(this, EventArgs.Empty);

    [RelayCommand]
    private void Quit() => this.QuitRequested?.Invoke(this, EventArgs.Empty);
}
