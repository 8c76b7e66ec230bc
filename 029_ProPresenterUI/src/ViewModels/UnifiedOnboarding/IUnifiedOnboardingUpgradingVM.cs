/*
 * Describes the onboarding page that tracks an upgrade: title and completion texts, workspace
 * label and name, a status line, and progress as a fraction with percent text and an indeterminate
 * flag. It also reports running, complete, awaiting-download and cloud-unavailable states, along
 * with seat management and continue visibility. The download message is split into start, size and
 * end strings around the size.
 */
using System.Collections.Generic;
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;


namespace ProPresenter.UI.ViewModels.UnifiedOnboarding
{
	public interface IUnifiedOnboardingUpgradingVM : INotifyPropertyChanged
	{
		public string Title { get; }

		public string Subtitle { get; }

		public string WorkspaceLabel { get; }

		public string CompleteTitle { get; }

		public string CompleteMessage { get; }

		public string CompleteDetail { get; }

		public string WorkspaceName { get; }

		public string Status { get; }

		/// <summary>
		/// Fraction is a number, while Percent is text that is already formatted for display.
		/// </summary>
		public double Fraction { get; }

		public bool IsIndeterminate { get; }

		public string Percent { get; }

		public bool IsComplete { get; }

		public bool UploadsInBackground { get; }

		public bool IsAwaitingDownload { get; }

		public bool IsRunning { get; }

		public bool IsCloudUnavailable { get; }

		public string CloudUnavailableMessage { get; }

		public bool CanManageSeats { get; }

		public bool ShowsContinue { get; }

		public IReadOnlyList<UnifiedOnboardingStep> Steps { get; }
		public bool ShowsSteps { get; }

		public string DownloadMessageStart { get; }
		public string DownloadSize { get; }
		public string DownloadMessageEnd { get; }

		public IRelayCommand ContinueCommand { get; }

		public IRelayCommand ContinueDownloadCommand { get; }

		public IRelayCommand BackCommand { get; }

		public IRelayCommand ManageSeatsCommand { get; }
	}
}
