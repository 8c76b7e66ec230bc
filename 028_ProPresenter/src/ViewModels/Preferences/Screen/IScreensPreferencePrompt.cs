/*
 * Asks the user to confirm turning a render mode on or off.
 */
namespace ProPresenter.ViewModels.Preferences.Screen
{
    public interface IScreensPreferencePrompt
    {
        bool ConfirmChangeRenderMode(bool toggle);
    }
}
