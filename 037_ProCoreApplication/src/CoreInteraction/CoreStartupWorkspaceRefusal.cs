/*
 * Record holding an optional local id, a root path, a required schema version and a display name.
 */
namespace Pro.CoreApplication.CoreInteraction;

public sealed record CoreStartupWorkspaceRefusal(
  Guid? LocalId,
  string RootPath,
  string RequiredSchemaVersion,
  string DisplayName
);
