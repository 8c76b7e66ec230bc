/*
 * Immutable value records carried by the media subscription streams.
 */
using System;

namespace Pro.CoreApplication.Media.CoreInteraction;

public sealed record ImportMedia(string ImportUrl, string TargetUrl, bool WasError);

public sealed record MediaManagementStatus(bool Idle, bool Paused, DateTime? PausedUntil, uint Count, uint Total);
