/*
 * Immutable progress snapshot compared by value, with optional fraction and message.
 */
namespace ProPresenter.ViewModels;

/// <summary>
/// Callers may omit the last two arguments: Message defaults to null, AllowsCancellation to true.
/// </summary>
public readonly record struct ProgressUpdate(
    double? Fraction,
    string Status,
    string Message = null,
    bool AllowsCancellation = true);
