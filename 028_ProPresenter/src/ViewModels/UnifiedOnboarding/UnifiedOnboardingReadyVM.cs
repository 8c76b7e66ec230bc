using System;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.UI.ViewModels.UnifiedOnboarding;
using ProPresenter.UI.ViewModels.Welcome;

namespace ProPresenter.ViewModels.UnifiedOnboarding;

/// <summary>
/// <para>
/// The final confirmation page, offering the <see cref="IAdditionalResourcesVM"/> destinations.
/// </para>
/// <para>
/// A pure projection: it tracks no progress and never writes anything, so Get Started
/// simply ends the onboarding pass.
/// </para>
/// </summary>
public sealed partial class UnifiedOnboardingReadyVM : ObservableObject, IUnifiedOnboardingReadyVM
{
    /// <summary>
    /// Set on the first Get Started and never cleared, so Finished is raised at most once per
    /// instance.
    /// </summary>
    private bool _finished;

    public UnifiedOnboardingReadyVM(IAdditionalResourcesVM resources)
    {
        this.Resources = resources;
    }

    /// <inheritdoc/>
    public event EventHandler? Finished;

    /// <inheritdoc/>
    public IAdditionalResourcesVM Resources { get; }

    /// <summary>
    /// <para>
    /// Ends the onboarding pass by forwarding to whoever drove the guided prototype. The latch
    /// keeps a second activation from firing the event twice.
    /// </para>
    /// </summary>
    [RelayCommand]
    private void GetStarted()
    {
        if (this._finished)
            return;

        // Latched before raising, so a handler that re-enters Get Started is ignored.
        this._finished = true;
        this.Finished?.Invoke(this, EventArgs.Empty);
    }
}
