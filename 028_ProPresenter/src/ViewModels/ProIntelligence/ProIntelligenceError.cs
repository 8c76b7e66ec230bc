/*
 * Immutable record holding one error message, which is null when none is given.
 */
namespace ProPresenter.ViewModels.ProIntelligence;
public sealed record ProIntelligenceError(
    string Message = null);
