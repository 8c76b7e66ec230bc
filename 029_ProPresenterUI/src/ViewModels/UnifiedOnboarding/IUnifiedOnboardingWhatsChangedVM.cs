/*
 * Describes the onboarding page about what has changed: a list of steps and commands to continue
 * or go back.
 */
using System.Collections.Generic;
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;


namespace ProPresenter.UI.ViewModels.UnifiedOnboarding
{public interface IUnifiedOnboardingWhatsChangedVM : INotifyPropertyChanged
{
	public IReadOnlyList<UnifiedOnboardingStep> Steps { get; }

	public IRelayCommand					ContinueCommand						{ get; }
	public IRelayCommand					BackCommand							{ get; }
}
}
