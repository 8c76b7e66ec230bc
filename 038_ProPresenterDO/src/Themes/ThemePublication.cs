using System;
using Pro.Entity.Persistence;

namespace ProPresenter.DO.Themes;

/// <summary>
/// Result of publishing one theme.
/// </summary>
public sealed record ThemePublication(
    Theme Theme,
    InitialPublicationOutcome Outcome,
    Exception? Error);
