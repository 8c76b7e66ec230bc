/*
 * Declares prop prompts: an empty group name alert and a custom auto-clear time dialog.
 */
namespace ProPresenter.UI.ViewModels.Props;

public interface IPropPrompts
{
    void AlertEmptyGroupName();

    double? ShowDialogAutoClearCustomTimePrompt(double Value);
}
