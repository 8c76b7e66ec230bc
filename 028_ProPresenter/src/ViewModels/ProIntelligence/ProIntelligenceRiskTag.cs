/*
 * Immutable pair of a tag kind and its display title, held in entries' Tags lists.
 */
namespace ProPresenter.ViewModels.ProIntelligence;

public sealed record ProIntelligenceRiskTag(string Kind, string Title);
