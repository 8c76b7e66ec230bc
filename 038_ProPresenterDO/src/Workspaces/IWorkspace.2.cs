using System;
using System.ComponentModel;
using JetBrains.Annotations;
using Pro.Common.Collections;
using Semver;

namespace ProPresenter.DO.Workspaces;

/// <summary>
/// Numbering starts at 1, so default(WorkspaceType), which is 0, is not a valid type.
/// </summary>
public enum WorkspaceType
{
    Local = 1,
    Cloud = 2,
    Synced = 3
}

/// <summary>
/// Health of the connection for a cloud-backed workspace.
/// </summary>
public enum CloudSyncStatus
{
    Active,
    Paused,
    Offline,
    Error
}

/// <summary> Represents a single ProPresenter workspace. </summary>
public interface IWorkspace : INotifyPropertyChanged
{
    #region Properties

    /// <summary> Is this workspace currently active? </summary>
    bool Active { get; }

    /// <summary> The file path to the workspace root. </summary>
    string Path { get; set; }

    /// <summary> The friendly display name for the workspace. </summary>
    string? Name { get; set; }

    /// <summary> Workspace type - local, cloud, or synced. </summary>
    WorkspaceType WorkspaceType { get; set; }
    /// <summary>
    /// Null means this workspace sets no minimum app version.
    /// </summary>
    SemVersion? MinimumRequiredAppVersion { get; set; }

    /// <summary> The cloud ID of this workspace - for local only workspaces, this will be null. </summary>
    Guid? CloudId { get; set; }

    /// <summary> This workspace's assigned local ID. </summary>
    Guid? LocalId { get; set; }

    /// <summary>
    /// True for a workspace kept in sync with the cloud, while IsCloudBacked covers any cloud copy.
    /// </summary>
    bool IsSynced { get; }

    /// <summary> Does this workspace have its equivalents in the cloud? </summary>
    bool IsCloudBacked { get; }

    /// <summary> The datetime this workspace or its components was last modified. </summary>
    DateTimeOffset? LastModified { get; set; }

    /// <summary> The workspace's full size in bytes when measured. Null if it hasn't. </summary>
    ulong? WorkspaceSizeInBytes { get; set; }

    /// <summary>
    /// Set when the workspace cannot be reached, for example when its path is gone.
    /// </summary>
    bool IsUnavailable { get; set; }

    #endregion
    #region Methods

    /// <summary>
    /// Turns this workspace into a local-only one.
    /// </summary>
    void ConvertToLocalWorkspace();

    #endregion
}

/// <summary> For non-Core uses such as re-assigning docuemt GUIDs. </summary>
public interface IDocumentProvider
{
    #region Properties
    
    /// <summary>
    /// Identifies the document even when GetDocument returns null.
    /// </summary>
    Guid DocumentId { get; }

    #endregion
    #region Methods
    
    /// <summary>
    /// Nullable, so callers have to handle a document that is absent.
    /// </summary>
    Pro.CoreApplication.Document.IDocument? GetDocument();

    #endregion
}

/// <summary> Activatable workspaces are just things - documents presenting a UI or otherwise whose scope changes with the workspace that need to care when it's switched. </summary>
public interface IActivatableWorkspace
{
    #region Properties

    /// <summary> Does this workspace suite want to know whether it is the active one? </summary>
    bool Active { set; }

    #endregion
}

/// <summary>
/// The known workspaces, with change notifications.
/// </summary>
public interface IWorkspaceCollection : INotifyEnumerableChanged<IWorkspace>
{
    #region Events

    /// <summary>
    /// Raised with the collection itself so listeners can persist it.
    /// </summary>
    event Action<IWorkspaceCollection>? DataModified;

    #endregion
    #region Methods

    /// <summary>
    /// Marks the workspace active or inactive.
    /// </summary>
    void SetActive(IWorkspace workspace, bool active);

    /// <summary> Use when differentiating types of workspaces in one system. </summary>
    IWorkspace Create(string name, string path, WorkspaceType workspaceType = WorkspaceType.Local, Guid? cloudId = null,
        ulong? workspaceSizeInBytes = null, DateTimeOffset? lastModified = null);

    /// <summary>
    /// The string overloads build the workspace and add it, returning the new instance.
    /// </summary>
    void Add(IWorkspace newWorkspace, bool makeActive);
    IWorkspace Add(string name, string path, WorkspaceType type = WorkspaceType.Local, bool makeActive = false);
    IWorkspace Add(string name, string path, WorkspaceType type, SemVersion minimumRequiredAppVersion, Guid? cloudId, ulong? workspaceSizeInBytes, bool makeActive = false);

    void Remove(IWorkspace workspace);

    /// <summary> WARNING: this will remove all the workspaces! It is intended to be used by LocationSharingService, for bringing in a new directory synced to the cloud. </summary>
    void Clear();

    /// <summary>
    /// Returns a workspace for the new name and path, which callers should use in place of the old
    /// one.
    /// </summary>
    IWorkspace RenameWorkspace(IWorkspace workspace, string newName, string newPath);

    #endregion
}

public interface IWorkspaceService
{
    #region Properties

    /// <summary>
    /// The active workspace is expected to be one of Workspaces.
    /// </summary>
    IWorkspaceCollection Workspaces { get; }
    IWorkspace ActiveWorkspace { get; }

    /// <summary>
    /// Number of workspace switches so far.
    /// </summary>
    int SwitchCount { get; }

    #endregion
    
    #region Methods

    bool DoesWorkspacePathExist(string path);
    bool DoesWorkspaceNameExist(string workspaceName);
    void OnWorkspaceSwitch();
    /// <summary>
    /// Returns the path of the zip that was created.
    /// </summary>
    Task<string> ZipWorkspaceAsync(IWorkspace workSpace);
    Task RemoveWorkspaceAsync(IWorkspace workspace);
    /// <summary>
    /// Measures the workspace on disk, and can be cancelled through ct.
    /// </summary>
    Task<long> GetWorkspaceSizeBytesAsync(IWorkspace workspace, CancellationToken ct);

    #endregion
}
