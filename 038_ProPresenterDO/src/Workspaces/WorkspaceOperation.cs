namespace ProPresenter.DO.Workspaces;

/// <summary>
/// Describes an operation that can be performed on a workspace
/// </summary>
public enum WorkspaceOperation
{
    /// <summary>
    /// Values are implicit from zero, so reordering members renumbers them.
    /// </summary>
    Publish,
    OpenRemote,
    Rename,
    Duplicate,
    Delete,
    OpenInExplorer,
    MakeLocalCopy
}
