namespace ProPresenter.UI.ViewModels.UnifiedOnboarding;

#if LEGACY_COPY // second copy: UnifiedOnboardingModels.cs holds the step; UnifiedOnboardingStepState has Done, not Complete
public sealed record UnifiedOnboardingStep(
    string Number,
    string Title,
    UnifiedOnboardingStepState State,
    bool ConnectorDone,
    bool IsLast)
{
    /// <summary>
    /// Steps before current are Complete with connector done, the step at current is Current, later
    /// ones Upcoming; numbers start at 1. Example: current 1 of three gives Complete, Current,
    /// Upcoming.
    /// </summary>
    public static IReadOnlyList<UnifiedOnboardingStep> For(IReadOnlyList<string> titles, int current) =>
        titles.Select((title, index) => new UnifiedOnboardingStep(
            (index + 1).ToString(System.Globalization.CultureInfo.InvariantCulture),
            title,
            index < current ? UnifiedOnboardingStepState.Complete : index == current ? UnifiedOnboardingStepState.Current : UnifiedOnboardingStepState.Upcoming,
            index < current,
            index == titles.Count - 1))
            .ToList();
}
#endif

public sealed record UnifiedOnboardingPartialItem(string Name, string Count)
{
    public IReadOnlyList<string> Names { get; init; } = [];
    public Func<IReadOnlyList<string>, string> NamesLine { get; init; } = names => string.Join(", ", names);
    public bool HasNames => Names.Count > 0;
    public string? More { get; init; }
    public string DetailTitle { get; init; } = string.Empty;
    public string DetailSubtitle { get; init; } = string.Empty;
}
