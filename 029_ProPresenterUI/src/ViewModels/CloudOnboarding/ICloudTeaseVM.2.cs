using CommunityToolkit.Mvvm.Input;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.ViewModels.CloudOnboarding;

/// <summary>
/// Surface for the cloud tease window, which asks the user whether to learn more, sign up early or
/// be reminded later.
/// </summary>
public interface ICloudTeaseVM
{
	bool ShouldShowCloudTease { get; }

	IRelayCommand LearnMoreCommand { get; }

	/// <summary>
	/// The parameter is the window to close once the choice has been handled.
	/// </summary>
	IRelayCommand<ICloseable> SignUpForEarlyAccessCommand { get; }

	/// <summary>
	/// Takes the window to close, like the sign-up command.
	/// </summary>
	IRelayCommand<ICloseable> RemindMeLaterCommand { get; }

	/// <summary>
	/// Called when the cloud tease window was closed.
	/// </summary>
	void OnWindowClosed();
}
