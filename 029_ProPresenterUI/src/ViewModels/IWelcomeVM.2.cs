/*
 * Declares the welcome window contract. It exposes one child view model per section, a settable
 * current page, a ContinueCommand, and a NavigateCommand taking a WelcomePage. It also reports a
 * progress value, a cloud onboarding flag and whether the window may close. The interface is
 * IDisposable, so its owner is expected to dispose it.
 */
using ProPresenter.UI.ViewModels.Welcome;
using ProPresenter.UI.Welcome;
using Pro.UI.Components;
using System;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows;

namespace ProPresenter.UI.ViewModels;


public interface IWelcomeVM : INotifyPropertyChanged, IDisposable
{
	IWelcomeSignInVM SignInVM { get; }
	IWelcomeJoinWorkspaceVM JoinWorkspaceVM { get; }
	IAdditionalResourcesVM AdditionalResourcesVM { get; }
	IWelcomeCreateWorkspaceVM CreateWorkspaceVM { get; }
	IIntroVM IntroVM { get; }
	IWelcomeMigrationVM MigrationVM { get; }
	IScreenSetupVM ScreenSetupVM { get; }
	ISettingsVM SettingsVM { get; }
	IAppendixVM AppendixVM { get; }
	ISampleContentVM SampleContentVM { get; }

	WelcomePage CurrentPage { get; set; }

	int ProgressValue { get; }

	bool IsCloudOnboardingEnabled { get; }

	ICommand ContinueCommand { get; }

	ICommand<WelcomePage> NavigateCommand { get; }

	bool CanCloseWelcomeWindow { get; }

	/// <summary>
	/// Takes the parent window and a first-launch flag, and returns nothing.
	/// </summary>
	void ShowWelcomeDialog(Window parentWindow, bool isFirstLaunch);
}
