using System;
using Pro.Entity.Persistence;
using ProPresenter.DO.Cues;

namespace ProPresenter.DO.Librarian;

/// <summary>
/// Result of publishing one presentation to a library: its library item, how far Core took it, and
/// Core's error when it was not published.
/// </summary>
public sealed record LibraryPublication(
    DocumentCue Cue,
    InitialPublicationOutcome Outcome,
    Exception? Error);
