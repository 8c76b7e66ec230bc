namespace ProPresenter.UI.ViewModels.UnifiedOnboarding
{public enum UnifiedOnboardingStepState
{Done,Current,Future,}}
