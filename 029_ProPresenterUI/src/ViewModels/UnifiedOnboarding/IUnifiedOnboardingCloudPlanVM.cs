/*
 * Describes the cloud plan onboarding page: intro, storage, pricing and disclaimer text, the list
 * of onboarding steps, a flag for the create path, and commands to continue, go back and open
 * learn-more content.
 */
using System.Collections.Generic;
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;


namespace ProPresenter.UI.ViewModels.UnifiedOnboarding
{
	public interface IUnifiedOnboardingCloudPlanVM : INotifyPropertyChanged
	{
		public string Intro { get; }

		public string Storage { get; }

		public string Pricing { get; }

		public string Disclaimer { get; }

		public IReadOnlyList<UnifiedOnboardingStep> Steps { get; }

		public bool ForCreate { get; }

		public IRelayCommand ContinueCommand { get; }

		public IRelayCommand BackCommand { get; }
		public IRelayCommand LearnMoreCommand { get; }

		public IRelayCommand LearnMoreAboutPlansCommand { get; }
	}
}
