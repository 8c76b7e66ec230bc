/*
 * Reports whether the unified onboarding window is currently open.
 */
namespace ProPresenter.ViewModels.UnifiedOnboarding;

public interface IUnifiedOnboardingWindow
{
    bool IsOpen { get; }
}
