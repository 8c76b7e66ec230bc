/*
 * Holds the outcome of joining a cloud workspace; the factories keep the fields consistent, so a
 * success carries a workspace and no failure, and a failure carries no workspace.
 */
using System;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.UI.ViewModels.Workspaces;

public sealed record CloudWorkspaceJoinResult(
    bool Succeeded,
    CloudWorkspaceJoinFailure Failure,
    IWorkspace TargetWorkspace,
    Exception Exception
) {
  public static CloudWorkspaceJoinResult Success(IWorkspace targetWorkspace) =>
      new(Succeeded: true, CloudWorkspaceJoinFailure.None, targetWorkspace, Exception: null);

  public static CloudWorkspaceJoinResult Failed(CloudWorkspaceJoinFailure failure, Exception exception = null) =>
      new(Succeeded: false, failure, TargetWorkspace: null, exception);
}
