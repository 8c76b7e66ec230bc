/*
 * Record holding an optional local id, a root path and a display name.
 */
namespace Pro.CoreApplication.CoreInteraction;

public sealed record CoreStartupLaunchFallback(
  Guid? LocalId,
  string RootPath,
  string DisplayName
);
