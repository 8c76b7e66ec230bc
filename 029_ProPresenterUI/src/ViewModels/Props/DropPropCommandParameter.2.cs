using ProPresenter.DO.Cues;
using ProPresenter.UI.Thumbnails;

namespace ProPresenter.UI.ViewModels.Props
{
    /// <summary>
    /// Encapsulates the parameters needed for the drop prop command.
    /// </summary>
    /// <param name="Document">The document cue (presentation cue or playlist with props)</param>
    /// <param name="TargetThumbnail">The thumbnail of the drop target (null if dropped outside)</param>
    /// <param name="DroppedBefore">True if dropped before the target thumbnail, false if dropped after</param>
    /// <param name="DroppedOutside">True if dropped outside any thumbnail area</param>
    /// <param name="Props">The props being dropped</param>
    public record DropPropCommandParameter(
        IDocumentCue Document,
        Thumbnail? TargetThumbnail,
        bool DroppedBefore,
        bool DroppedOutside,
        IEnumerable<IPropCueVM> Props);
}
