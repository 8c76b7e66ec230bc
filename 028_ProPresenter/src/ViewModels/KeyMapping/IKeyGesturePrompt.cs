/*
 * Key gesture prompts: a missing modifier, a gesture reserved for an alternate, and a boolean
 * reset-all confirmation.
 */
namespace ProPresenter.ViewModels.KeyMapping;

public interface IKeyGesturePrompt
{
    void ShowNeedsModifier(string name);

    void ShowGestureIsReservedForAlternate(
        string name,
        string alterName
    );

    bool ShowResetAllConfirmation();
}
