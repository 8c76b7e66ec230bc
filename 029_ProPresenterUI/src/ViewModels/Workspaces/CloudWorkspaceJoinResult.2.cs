/*
 * Outcome of joining a cloud workspace: the two factories pair success with failure None and a
 * target workspace, and failure with no target and an optional exception.
 */
using System;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.UI.ViewModels.Workspaces;

public sealed record CloudWorkspaceJoinResult(
	bool Succeeded, 
	CloudWorkspaceJoinFailure Failure, 
	IWorkspace? TargetWorkspace, 
	Exception? Exception)
{
	public static CloudWorkspaceJoinResult Success(IWorkspace targetWorkspace)
	{
		return new CloudWorkspaceJoinResult(true, CloudWorkspaceJoinFailure.None, targetWorkspace, null);
	}
	
	public static CloudWorkspaceJoinResult Failed(CloudWorkspaceJoinFailure failure, Exception? exception = null)
	{
		return new CloudWorkspaceJoinResult(false, failure, null, exception);
	}
}
