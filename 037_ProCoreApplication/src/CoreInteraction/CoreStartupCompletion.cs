/*
 * Startup result record. Its last three members are optional and default to false or null.
 */
namespace Pro.CoreApplication.CoreInteraction;

public sealed record CoreStartupCompletion(
  Guid? LocalId,
  string RootPath,
  bool LegacyCleanupMayBegin,
  bool CreatedBlankWorkspace = false,
  Workspace.LegacyMigrationShortfall? LegacyMigrationShortfall = null,
  CoreStartupLaunchFallback? LaunchFallback = null
);
