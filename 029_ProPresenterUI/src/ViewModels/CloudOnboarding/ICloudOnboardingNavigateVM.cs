using CommunityToolkit.Mvvm.Input;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.ViewModels.CloudOnboarding;

/// <summary>
/// Base interface for onboarding child VMs that support forward/back navigation.
/// </summary>
public interface ICloudOnboardingNavigateVM : System.ComponentModel.INotifyPropertyChanged
{
	/// <summary>
	/// Each gets the window's closeable so the shell can close or move on.
	/// </summary>
	IRelayCommand<ICloseable> ContinueCommand { get; }
	IRelayCommand<ICloseable> BackCommand { get; }
}
