using ProPresenter.DO.Props;

namespace ProPresenter.UI.ViewModels.Props
{
    /// <summary>
    /// Creates the view models for prop groups and prop cues.
    /// </summary>
    public interface IPropGroupCollectionFactoryVM
    {
        IPropGroupVM CreatePropGroupVM( IPropGroup propGroup, IPropGroupCollectionVM propGroupCollectionVM );

        /// <summary>
        /// Each cue is created against a parent group view model, not against the collection.
        /// </summary>
        IPropCueVM CreatePropCueVM( IPropCue propCue, IPropGroupVM parentGroupVM );
    }
}
