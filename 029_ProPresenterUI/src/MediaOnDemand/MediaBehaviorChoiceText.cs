/*
 * Immutable set of three display strings for a media behavior choice.
 */
namespace ProPresenter.UI.MediaOnDemand;

public sealed record MediaBehaviorChoiceText(
    string AvailableLocallyDescription,
    string CloudOnlyDescription,
    string Note);
