/*
 * Describes a welcome-to-cloud onboarding page with commands to open the upgrade plan, open
 * collaboration, or get started.
 */
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;


namespace ProPresenter.UI.ViewModels.UnifiedOnboarding
{public interface IUnifiedOnboardingWelcomeToCloudVM : INotifyPropertyChanged
{
	public IRelayCommand OpenUpgradePlanCommand	{ get; }
	public IRelayCommand OpenCollaborationCommand { get; }
	public IRelayCommand GetStartedCommand			{ get; }
}
}
