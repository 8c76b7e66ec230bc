/*
 * Immutable records holding suggestion data and message-panel state for display.
 */
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.ProIntelligence;

public sealed record ProIntelligenceSuggestion(string Title, string Prompt, string Tag, ProIntelligenceSuggestionIntent Intent, string Glyph);

/// <summary>
/// ActionTitle and Action are both nullable.
/// </summary>
public sealed record ProIntelligenceBodyState(string Title, string Message, string? ActionTitle, ICommand? Action);
