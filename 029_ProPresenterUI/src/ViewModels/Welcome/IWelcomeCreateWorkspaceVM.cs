/*
 * Create-workspace page contract: an editable name with a validity flag, subscription, network and
 * sign-in flags, and separate flags for cloud and local creation eligibility. It also has a
 * creating-in-progress flag, asynchronous commands to continue with local or cloud creation, and
 * an Initialize call.
 */
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Welcome;

public interface IWelcomeCreateWorkspaceVM : INotifyPropertyChanged
{
    string WorkspaceName { get; set; }

    bool IsWorkspaceNameValid { get; }
    bool CanCreateCloudWorkspace { get; }
    bool CanCreateLocalWorkspace { get; }
    bool HasActiveSubscription { get; }
    bool HasNetworkConnection { get; }
    bool IsSignedIn { get; }

    bool IsCreatingWorkspace { get; }

    IRelayCommand OpenLearnMoreCommand { get; }

    IAsyncRelayCommand ContinueWithLocalCommand { get; }
    IAsyncRelayCommand ContinueWithCloudCommand { get; }

    void Initialize();
}
