/*
 * A change-notifying collection of workspaces that creates, adds, removes, clears and renames them
 * and sets a workspace's active flag. Every Add overload takes a makeActive choice, and the two
 * that take a name and path return the workspace. Renaming takes a new name and a new path
 * together.
 */
using System;
using System.IO.Abstractions;
using Pro.Common.Collections;
using Pro.CoreApplication.Workspace;
using Semver;

namespace ProPresenter.DO.Workspaces;

public interface IWorkspaceCollection
	: INotifyEnumerableChanged<IWorkspace>
{
	event Action<IWorkspaceCollection>? DataModified;
	void SetActive(IWorkspace workspace, bool active);
	IWorkspace Create(
		string name,
		string path,
		WorkspaceType workspaceType = WorkspaceType.Local,
		Guid? cloudId = null,
		ulong? workspaceSizeInBytes = null,
		DateTimeOffset? lastModified = null);
	void Add(IWorkspace newWorkspace, bool makeActive);
	IWorkspace Add(string name, string path, WorkspaceType type = WorkspaceType.Local, bool makeActive = false);
	IWorkspace Add(string name, string path, WorkspaceType type, SemVersion minimumRequiredAppVersion, Guid? cloudId, ulong? workspaceSizeInBytes, bool makeActive = false);
	void Remove(IWorkspace workspace);
	void Clear();
	IWorkspace RenameWorkspace(IWorkspace workspace, string newName, string newPath);
}
