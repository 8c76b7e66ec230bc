/*
 * Pairs a completion with a fatal-error flag and an optional workspace refusal.
 */
namespace Pro.CoreApplication.CoreInteraction;

public sealed record CoreStartupOutcome(
  CoreStartupCompletion Completion,
  bool IsFatalError,
  CoreStartupWorkspaceRefusal? WorkspaceRefusal = null
);
