/*
 * Adds only a ShowSmartPlaylists flag to the inherited continue and back navigation commands.
 */
namespace ProPresenter.UI.ViewModels.CloudOnboarding;

public interface ICloudOnboardingManageMediaVM : ICloudOnboardingNavigateVM, System.ComponentModel.INotifyPropertyChanged
{
	bool ShowSmartPlaylists { get; }
}
