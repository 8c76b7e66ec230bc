/*
 * Defines the cloud tease prompt: whether to show it, a learn-more command, two commands that
 * receive the closeable window, and a window-closed hook.
 */
using CommunityToolkit.Mvvm.Input;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.ViewModels.CloudOnboarding
{
    public interface ICloudTeaseVM
    {
        bool ShouldShowCloudTease { get; }
        IRelayCommand LearnMoreCommand { get; }
        IRelayCommand<ICloseable> SignUpForEarlyAccessCommand { get; }
        IRelayCommand<ICloseable> RemindMeLaterCommand { get; }
        void OnWindowClosed();
    }
}
