/*
 * Immutable record holding one entry's display data, exposed through the entry view-model
 * interface.
 */
using System.Collections.Generic;
using ProPresenter.UI.ViewModels.ProIntelligence;

namespace ProPresenter.ViewModels.ProIntelligence;

/// <summary>
/// Error, Tags and Changes default to null rather than empty, so consumers must handle null.
/// </summary>
public sealed record ProIntelligenceEntryItem(
    string Title,
    string Description,
    string Status = "",
    string Error = null,
    string Risk = "",
    string RiskTitle = "",
    string StatusText = "",
    IReadOnlyList<ProIntelligenceRiskTag> Tags = null,
    string Summary = "",
    IReadOnlyList<string> Changes = null
) : IProIntelligenceEntryItemVM;
