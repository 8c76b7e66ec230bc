/*
 * Records for the argument and result shapes of the chord and text replacement behaviors.
 */
namespace ProPresenter.Automation;


public sealed record ChordsBehaviorArgs(string Source);

public sealed record TextReplacementBehaviorArgs(Pro.CoreApplication.Automation.AutomationRawJson Fields, string[] Texts);

/// <summary>
/// Omitted values default to zero location and length and to a null chord.
/// </summary>
public sealed record ChordsBehaviorEntry(int Location = 0, int Length = 0, string? Chord = null);

public sealed record ChordsBehaviorResult(ChordsBehaviorEntry[]? Chords = null);
