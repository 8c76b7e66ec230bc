using System;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.UI.ViewModels.UnifiedOnboarding;
using ProPresenter.UI.ViewModels.Welcome;

namespace ProPresenter.ViewModels.UnifiedOnboarding;

/// <summary>
/// The "You're Ready" step of onboarding — the final screen.
/// </summary>
public sealed partial class UnifiedOnboardingReadyVM : ObservableObject, IUnifiedOnboardingReadyVM
{
    // A repeated Get Started must not fire Finished twice.
    private bool _finished;

    public UnifiedOnboardingReadyVM(IAdditionalResourcesVM resources)
    {
        Resources = resources;
    }

    public event EventHandler? Finished;

    public IAdditionalResourcesVM Resources { get; }

    [RelayCommand]
    private void GetStarted()
    {
        // Only the first Get Started raises Finished; later ones return without effect.
        if (_finished)
            return;

        // Set before invoking so a re-entrant GetStarted from a handler cannot fire Finished
        // again.
        _finished = true;
        Finished?.Invoke(this, EventArgs.Empty);
    }
}
