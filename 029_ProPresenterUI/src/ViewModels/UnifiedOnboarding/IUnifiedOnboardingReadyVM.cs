/*
 * Describes the ready onboarding page: additional resources and a get-started command.
 */
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.UI.ViewModels.Welcome;


namespace ProPresenter.UI.ViewModels.UnifiedOnboarding
{
public interface IUnifiedOnboardingReadyVM : INotifyPropertyChanged
{
public IAdditionalResourcesVM	Resources	{ get; }

public IRelayCommand			GetStartedCommand	{ get; }
}
}
