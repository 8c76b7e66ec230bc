/*
 * Describes one workspace row: its name, cloud, local and last-opened flags, and modified and size
 * texts that may be null.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;


namespace ProPresenter.UI.ViewModels.UnifiedOnboarding
{
	public interface IUnifiedOnboardingWorkspaceRowVM : INotifyPropertyChanged
	{
		public string Name { get; }
		public bool IsCloud { get; }
		public bool IsLocal { get; }
		public bool IsLastOpened { get; }
		public string? Modified { get; }
		public string? Size { get; }
	}
}
