/*
 * Defines the welcome flow: a sub view model for each step, the current page with a progress
 * value, and commands to continue or go to a given page. ShowWelcomeDialog opens the flow against
 * a parent window and takes a flag for whether this is the first launch. The interface is
 * IDisposable, so its owner must dispose it after use.
 */
using ProPresenter.UI.ViewModels.Welcome;
using ProPresenter.UI.Welcome;

namespace ProPresenter.UI.ViewModels
{
    public interface IWelcomeVM : INotifyPropertyChanged, IDisposable
    {
        public IWelcomeSignInVM SignInVM { get; }
        public IWelcomeJoinWorkspaceVM JoinWorkspaceVM { get; }
        public IAdditionalResourcesVM AdditionalResourcesVM { get; }
        public IWelcomeCreateWorkspaceVM CreateWorkspaceVM { get; }
        public IIntroVM IntroVM { get; }
        public IWelcomeMigrationVM MigrationVM { get; }
        public IScreenSetupVM ScreenSetupVM { get; }
        public ISettingsVM SettingsVM { get; }
        public IAppendixVM AppendixVM { get; }
        public ISampleContentVM SampleContentVM { get; }
    
        WelcomePage CurrentPage { get; set; }
        int ProgressValue { get; }
        bool IsCloudOnboardingEnabled { get; }

        ICommand ContinueCommand { get; }
        ICommand<WelcomePage> NavigateCommand { get; }
    
        bool CanCloseWelcomeWindow { get; }

        void ShowWelcomeDialog(Window parentWindow, bool isFirstLaunch);
    }
}
