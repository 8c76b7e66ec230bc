/*
 * Rewrites cue proto messages in place so that re-triggering after a live edit shows the new state
 * at once. Prepare walks every action and touches only presentation slide actions. For each, it
 * swaps in a zero-duration cut transition, and on the base slide it empties both build-order lists
 * and clears every element's builds and reveal settings. SuppressMediaRestart sets two flags
 * directly on a TriggerOptions object.
 */
using SAction = Pro.SerializationInterop.RVProtoData.Action.Types.SlideType;
using AAction = Pro.SerializationInterop.RVProtoData.Action;
using AImageSlide = Pro.SerializationInterop.RVProtoData.PresentationSlide;
using ASlide = Pro.SerializationInterop.RVProtoData.Slide;
using ATransition = Pro.SerializationInterop.RVProtoData.Transition;
using ACue = Pro.SerializationInterop.RVProtoData.Cue;
using static Pro.SerializationInterop.RVProtoData.Transition.Types.Method;
using Pro.SerializationInterop.RVProtoData;
using static Pro.DO.Utility.ProtoExtensions;
using static Pro.DO.Transitions.Descriptions.TransitionDescription;

namespace ProPresenter.Controller.Triggering
{
	public static class LiveEditRetrigger
	{
		/// <summary>
		/// Parses an ACue proto message looking for elements that should be zero'ed out
		/// before sending to the graphics engine in order to allow a re-trigger to
		/// snap to a new state, rather than animating to it.
		/// </summary>
		public static void Prepare(ACue cue)
		{
			foreach (var action in cue.Actions)
			{
				// Both checks are needed: the Slide property is read only when the action is a
				// slide, and Presentation only when the slide is a presentation.
				if (action.ActionTypeDataCase == AAction.ActionTypeDataOneofCase.Slide &&
					action.Slide.SlideCase == SAction.SlideOneofCase.Presentation)
				{
					Prepare(action.Slide.Presentation);
				}
			}
		}

		private static void Prepare(AImageSlide slide)
		{
			// The transition is replaced even when the slide has no base slide.
			slide.Transition = ZeroSecondCut();

			if (slide.BaseSlide != null)
			{
				Prepare(slide.BaseSlide);
			}
		}

		private static void Prepare(ASlide slide)
		{
			slide.ElementBuildOrder.Clear();
			slide.ElementBuildOrderV2.Clear();
			foreach (var element in slide.Elements)
			{
				element.BuildIn = null;
				element.BuildOut = null;
				element.ChildBuilds.Clear();
				// Resets the reveal type to the enum's default and the start index to 0 for each
				// element.
				element.RevealType = default(ASlide.Types.Element.Types.TextRevealType);
				element.RevealFromIndex = 0;
			}
		}

		/// <summary>
		/// Each call creates a new transition with a fresh random Uuid. RenderId is CutTransitionID
		/// in hyphenated "D" form, upper-cased.
		/// </summary>
		private static ATransition ZeroSecondCut()
		{
			return new ATransition
			{
				Duration = 0,
				Effect = new Effect
				{
					Uuid = System.Guid.NewGuid().ToUUID(),
					Enabled = true,
					Name = "Cut",
					RenderId = CutTransitionID.ToString("D").ToUpperInvariant(),
					BehaviorDescription = "Cut.",
					Category = "None",
				}
			};
		}

		/// <summary>
		/// Mutates the passed options: auto-start suppression is set false and media background
		/// suppression true.
		/// </summary>
		public static void SuppressMediaRestart(TriggerOptions options)
		{
			options.SuppressAutoStartVideo = false;
			options.SuppressMediaBackground = true;
		}
	}
}
