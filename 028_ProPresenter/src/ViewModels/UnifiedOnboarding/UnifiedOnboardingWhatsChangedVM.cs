/*
 * Drives an onboarding page that lists steps and exposes generated Continue and Back commands; the
 * first Continue sets a flag that mutes later Continue and Back calls until Reopen clears it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.UI.ViewModels.UnifiedOnboarding;

namespace ProPresenter.ViewModels.UnifiedOnboarding;

public sealed partial class UnifiedOnboardingWhatsChangedVM : ObservableObject, IUnifiedOnboardingWhatsChangedVM
{
    /// <summary>
    /// Defaults to an empty array when the initializer omits it.
    /// </summary>
    public IReadOnlyList<UnifiedOnboardingStep> Steps { get; init; } = Array.Empty<UnifiedOnboardingStep>();

    private bool _continued;

    /// <summary>
    /// Resets the one-shot continued guard.
    /// </summary>
    public void Reopen() => _continued = false;

    public event EventHandler Continued;
    public event EventHandler BackRequested;

    [RelayCommand]
    private void Continue()
    {
        // Makes Continued fire at most once per opening.
        if (_continued) return;
        _continued = true;
        Continued?.Invoke(this, EventArgs.Empty);
    }

    [RelayCommand]
    private void Back()
    {
        // Back is ignored once the page has continued.
        if (_continued) return;
        BackRequested?.Invoke(this, EventArgs.Empty);
    }
}
