/*
 * Wraps one string in a record type with value-based equality.
 */
namespace Pro.Entity;

/// <summary>
/// Two instances are equal when their strings are equal.
/// </summary>
public record Uuid(string String);
