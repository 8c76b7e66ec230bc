/*
 * Gathers every ClosedBezierPath element placed on the custom slides of a presentation's cues, and
 * flattens one element's text into the settings of its runs, skipping runs that have none.
 */
using Pro.Text;

using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;

using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.DO.Presentation;

public static class PresentationExtensions
{
	/// <summary>
	/// Cues whose slide action is missing or whose slide is not a CustomSlide are filtered out
	/// first, so the later cast cannot fail.
	/// </summary>
	public static IEnumerable<ClosedBezierPath> GetAllTextElements(this IPresentation presentation) =>
		presentation.ArrangementGroups
		            .SelectMany(group => group.Cues)
		            .Where(cue => cue.SlideAction?.Slide is CustomSlide)
		            .SelectMany(cue => ((CustomSlide) cue.SlideAction!.Slide).Elements)
		            .OfType<ClosedBezierPath>();

	/// <summary>
	/// A null element or an element without text gives an empty sequence rather than null.
	/// </summary>
	public static IEnumerable<RunSettings> GetAllRunSettings(this ClosedBezierPath? textElement) =>
		textElement?.Text?.GetAllRuns()
		           .Where(run => run.Settings != null)
		           .Select(run => run.Settings!) ?? [];

	private static IEnumerable<RunBase> GetAllRuns(this TextDocument textDocument)
	{
		// The callback-style iterator is gathered into a list so callers can use LINQ on the runs.
		var runs = new List<RunBase>();
		textDocument.IterateAllRuns((_, run) => runs.Add(run));
		return runs;
	}
}
