/*
 * Declares the final onboarding step: an asynchronous initializer and a get-started action that
 * both receive an ICloseable, plus upgrade and learn-more actions.
 */
using System.Threading.Tasks;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.ViewModels.CloudOnboarding;

public interface ICloudOnboardingDoneVM : System.ComponentModel.INotifyPropertyChanged
{
	bool IsBusy { get; }

	bool ShowGetStarted { get; }

	Task InitializeAsync(ICloseable closeable);

	void GetStarted(ICloseable closeable);

	void OpenUpgradePlan();

	void OpenLearnMore();
}
