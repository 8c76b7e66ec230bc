/*
 * Describes an onboarding page that lists partial items and steps, with a nullable item currently
 * being viewed and an IsViewing flag. ViewCommand takes the item to view, while the other commands
 * continue, go back, learn more or report an issue.
 */
using System.Collections.Generic;
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;


namespace ProPresenter.UI.ViewModels.UnifiedOnboarding
{
	public interface IUnifiedOnboardingPartialVM : INotifyPropertyChanged
	{
		public IReadOnlyList<UnifiedOnboardingPartialItem> Items { get; }

		public IReadOnlyList<UnifiedOnboardingStep> Steps { get; }

		public UnifiedOnboardingPartialItem? Viewing { get; }

		public bool IsViewing { get; }

		public IRelayCommand ContinueCommand { get; }

		public IRelayCommand LearnMoreCommand { get; }

		public IRelayCommand ReportIssueCommand { get; }

		public IRelayCommand<UnifiedOnboardingPartialItem> ViewCommand { get; }

		public IRelayCommand BackCommand { get; }
	}
}
