/*
 * Factory for prop group view models within a collection and prop cue view models within a group.
 */
namespace ProPresenter.UI.ViewModels.Props;

using ProPresenter.DO.Props;

public interface IPropGroupCollectionFactoryVM
{
    IPropGroupVM CreatePropGroupVM(IPropGroup propGroup, IPropGroupCollectionVM propGroupCollectionVM);

    IPropCueVM CreatePropCueVM(IPropCue propCue, IPropGroupVM parentGroupVM);
}
