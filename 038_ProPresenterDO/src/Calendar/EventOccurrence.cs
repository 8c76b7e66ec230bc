namespace ProPresenter.DO.Calendar;

using System;

/// <summary>Represents a single occurrence of an event.</summary>
/// <param name="Series">The series of events.</param>
/// <param name="TriggerDate">The date and time of the event.</param>
public sealed record EventOccurrence(Event Series, DateTime TriggerDate);
