using System.Globalization;
using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.UI.ViewModels.UnifiedOnboarding;

#if LEGACY_COPY // second copy: UnifiedOnboardingModel.cs holds the item NamesLine.cs reads (HasNames, NamesLine), with this copy's More and detail lines
public sealed record UnifiedOnboardingPartialItem(string Name, string Count)
{
    public IReadOnlyList<string> Names { get; init; } = [];
    public string? More { get; init; }
    public string DetailTitle { get; init; } = string.Empty;
    public string DetailSubtitle { get; init; } = string.Empty;

    public bool CanView => Names.Count > 0;
}
#endif

/// <summary>
/// Number is the one-based display position, kept as text for binding.
/// </summary>
public sealed record UnifiedOnboardingStep(string Number, string Title, UnifiedOnboardingStepState State, bool ConnectorDone, bool IsLast)
{
    /// <summary>
    /// Example with three titles and current 1: steps "1" Done, "2" Current, "3" Future, the last
    /// flagged IsLast. A current below zero leaves every step Future; one at or past the count
    /// marks all Done.
    /// </summary>
    public static IReadOnlyList<UnifiedOnboardingStep> For(IReadOnlyList<string> titles, int current)
    {
        return titles.Select((title, index) =>
                new UnifiedOnboardingStep(
                    (index + 1).ToString(CultureInfo.InvariantCulture), 
                    title, 
                    index < current 
                        ? UnifiedOnboardingStepState.Done 
                        : index == current 
                            ? UnifiedOnboardingStepState.Current 
                            : UnifiedOnboardingStepState.Future, 
                    index < current, 
                    index == titles.Count - 1))
            .ToList();
    }
}
