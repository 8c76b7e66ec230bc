/*
 * Holds a local onboarding workspace as an immutable name and path pair.
 */
namespace ProPresenter.ViewModels.UnifiedOnboarding;

public sealed record UnifiedOnboardingLocalWorkspace(string Name, string Path);
