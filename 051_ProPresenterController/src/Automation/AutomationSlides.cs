using System.Text.Json.Serialization;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;

namespace ProPresenter.Controller.Automation;

public sealed record TransitionRequest(string? Transition = null, double? Duration = null,
    bool Clear = false);

/// <summary>Lightweight transition identity and timing payload.</summary>
/// <param name="Name">Canonical transition name.</param>
/// <param name="Category">Native provider category, or null when unavailable.</param>
/// <param name="RenderId">Native render descriptor ID, or null when unavailable.</param>
/// <param name="Duration">Duration in seconds, or null for instant transitions.</param>
/// <param name="FavoriteId">Transition Selector favorite UUID, or null for a raw transition.</param>
public sealed record TransitionDescriptionModel(string Name, string? Category, string? RenderId,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        double? Duration = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        string? FavoriteId = null);

public static class AutomationTransitions
{
    /// <summary>
    /// A null transition gives a null description rather than an empty one.
    /// </summary>
    public static TransitionDescriptionModel? TransitionDescription(
        Pro.DO.Transitions.TransitionParameters? transition)
    {
        if (transition is null)
        {
            return null;
        }

        // Duration is rounded to three decimals (whole milliseconds) with midpoints away from
        // zero. It stays null when the transition has no duration, so the JSON leaves it out.
        return new(transition.Name, transition.TransitionDescription?.Category,
            transition.TransitionDescription?.ID.ToString(), transition.SupportsDuration
                ? Math.Round(transition.Duration.TotalSeconds, 3, MidpointRounding.AwayFromZero)
                : null, transition.FavoriteId?.ToString());
    }

    /// <summary>Selects the targeted slide cues of a presentation.</summary>
    public static SlideCue[] SlideTargets(string[]? slideIds,
        CustomPresentation presentation) => NativeSlideTargets(slideIds,
            AutomationPresentations.PresentationCues(presentation).ToArray());

    /// <summary>
    /// A null list targets every cue, while an empty list is rejected.
    /// </summary>
    public static SlideCue[] NativeSlideTargets(string[]? slideIds, SlideCue[] cues)
    {
        if (slideIds is null)
        {
            return cues;
        }
        if (slideIds.Length == 0)
        {
            throw new AutomationException("invalid_arguments",
                "slide_ids must list at least one slide.");
        }

        // "all", matched ignoring case, means every cue only when it is the sole entry; beside
        // other IDs it is looked up like any ID. Distinct keeps each resolved cue once, in
        // first-seen order.
        return slideIds.Length == 1 && string.Equals(slideIds[0], "all",
            StringComparison.OrdinalIgnoreCase) ? cues :
            slideIds.Select(id => id is null ?
                throw new AutomationException("invalid_arguments",
                    "Every slide ID must be a string.") :
                    AutomationArguments.Find(id, cues, "slide", cue => cue.ID, cue => cue.Name,
                        true)).Distinct().ToArray();
    }
}
