/*
 * Builds UI automation IDs for slide grid cells and numbers the cues that render a slide grid.
 */
using System;
using System.Collections.Generic;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Actions.PCO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;

namespace ProPresenter.UI.Utility;

public static class SlideGridAutomationId
{
    public static string For(int section, int item)
    {
        // For(2, 5) gives "SlideGridCell.s2.i5".
        return $"SlideGridCell.s{section}.i{item}";
    }

    public static IEnumerable<(ProPresenterCue cue, int? section)> Sections(IEnumerable<ProPresenterCue> items)
    {
        // Only grid-rendering cues advance the counter: cues [grid, other, grid] yield sections 0,
        // null, 1.
        var section = 0;

        foreach (var cue in items)
        {
            if (!RendersSlideGrid(cue))
            {
                yield return (cue, section: null);
                continue;
            }

            yield return (cue, section);
            section++;
        }
    }

    private static bool RendersSlideGrid(ProPresenterCue cue)
    {
        // Placeholder and PCO-based cues are judged by link state, and a null action counts as not
        // rendering; any other cue renders only if its Type is PCO.
        if (cue is PlaceholderCue placeholder)
            return placeholder.PlaceholderAction?.State == LinkState.DocumentLinked;
        if (cue is PCOCueBase pco)
            return pco.PCOAction?.LinkedObjectType == LinkState.DocumentLinked;
        return cue.Type == CueType.PCO;
    }
}
