/*
 * Asks whether an item with the given name may be overwritten.
 */
namespace ProPresenter.DO.Label
{
    public interface ILabelPrompt
    {
        bool ConfirmOverwrite(string name);
    }
}
