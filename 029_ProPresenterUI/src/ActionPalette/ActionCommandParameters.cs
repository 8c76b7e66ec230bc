using System.Collections.Generic;
using Pro.DO.Triggering;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;
using ProPresenter.UI.Thumbnails;

namespace ProPresenter.UI.ActionPalette;

/// <summary>
/// Action types dragged from the action palette and dropped on a cue of a presentation.
/// </summary>
public class ActionCommandParameters : DragDropCommandParameters<SlideCue, CustomPresentation>
{
	/// <summary>
	/// The dropped action types, in the order they are added to the target cue.
	/// </summary>
	public IEnumerable<ActionType> ActionTypes { get; }

	/// <summary>
	/// The dropped types travel in ActionTypes, so the base gets no items and -1 as its index.
	/// </summary>
	public ActionCommandParameters(CustomPresentation targetPresentation, SlideCue targetCue, IEnumerable<ActionType> actionTypes, bool droppedBefore, bool droppedOutside)
		: base(targetPresentation, [], targetCue, -1, droppedBefore, droppedOutside, false)
	{
		ActionTypes = actionTypes;
	}
}
