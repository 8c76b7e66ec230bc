namespace Pro.CoreApplication.Workspace
{
    /// <summary>
    /// Abstraction for any class that holds a list of available workspaces.
    /// </summary>
    public interface IAvailableWorkspaces
    {
        /// <summary>
        /// Consumers receive this through WhenWorkspacesChanged and read the current list from it.
        /// </summary>
        IReadOnlyList<RemoteWorkspace> Workspaces { get; }
    }
}
