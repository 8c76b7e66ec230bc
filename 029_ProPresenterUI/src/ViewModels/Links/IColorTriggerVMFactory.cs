/*
 * Creates an item contract for one IColorTrigger, or the collection contract that holds such
 * items.
 */
namespace ProPresenter.UI.ViewModels.Links
{
    using DO.Slide.Links;

    public interface IColorTriggerVMFactory
    {
        IColorTriggerItemVM Create(IColorTrigger colorTrigger);

        IColorTriggersVM CreateColorTriggersVM();
    }
}
