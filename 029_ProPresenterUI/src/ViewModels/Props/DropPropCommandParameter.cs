/*
 * Bundles a prop drop's target document and thumbnail, its position flags and the dropped props
 * into one record.
 */
using ProPresenter.DO.Cues;
using ProPresenter.UI.Thumbnails;

namespace ProPresenter.UI.ViewModels.Props;

public record DropPropCommandParameter(
    IDocumentCue Document,
    Thumbnail TargetThumbnail,
    bool DroppedBefore,
    bool DroppedOutside,
    IEnumerable<IPropCueVM> Props);
