/*
 * Describes one workspace: its path, name, type and minimum app version, its cloud and local IDs,
 * its sync and cloud flags, its last change time, size and availability. It can be converted to a
 * local workspace.
 */
using System;
using System.IO;
using System.IO.Abstractions;
using System.ComponentModel;
using Pro.CoreApplication.Document;
using Semver;

namespace ProPresenter.DO.Workspaces;

/// <summary>
/// The values are explicit, so reordering members keeps their numbers; Unknown is zero.
/// </summary>
public enum WorkspaceType
{
	Unknown = 0,
	Local = 1,
	Cloud = 2,
	Synced = 3,
	CloudWorkspaceGroup = 4,
	LegacyPresentation = 5,
	Remote = 6,
}

public interface IWorkspace : INotifyPropertyChanged
{
	bool Active { get; }	
	string Path { get; set; }
	string Name { get; set; }
	WorkspaceType WorkspaceType { get; set; }
	SemVersion MinimumRequiredAppVersion { get; set; }

	Guid? CloudId { get; set; }
	Guid? LocalId { get; set; }

	bool IsSynced { get; }
	bool IsCloudBacked { get; }

	DateTimeOffset? LastModified { get; set; }
	ulong? WorkspaceSizeInBytes { get; set; }
	bool IsUnavailable { get; set; }

	void ConvertToLocalWorkspace();
}
