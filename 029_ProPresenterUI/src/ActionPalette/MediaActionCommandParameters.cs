using System.Collections.Generic;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Presentation;
using ProPresenter.UI.Thumbnails;

namespace ProPresenter.UI.ActionPalette;

/// <summary>
/// Media types dragged from the action palette and dropped on a cue of a presentation.
/// </summary>
public class MediaActionCommandParameters : DragDropCommandParameters<SlideCue, CustomPresentation>
{
	/// <summary>
	/// The dropped media types, in the order their media actions are added to the target cue.
	/// </summary>
	public IEnumerable<MediaType> MediaTypes { get; }

	/// <summary>
	/// The dropped types travel in MediaTypes, so the base gets no items and -1 as its index.
	/// </summary>
	public MediaActionCommandParameters(CustomPresentation targetPresentation, SlideCue targetCue, IEnumerable<MediaType> mediaTypes, bool droppedBefore, bool droppedOutside)
		: base(targetPresentation, [], targetCue, -1, droppedBefore, droppedOutside, false)
	{
		MediaTypes = mediaTypes;
	}
}
