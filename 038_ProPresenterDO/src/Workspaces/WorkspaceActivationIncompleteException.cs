using System;

namespace ProPresenter.DO.Workspaces;

/// <summary>
/// Thrown when Core committed a workspace's files to its target root
/// (<see cref="CommittedRootPath"/>) but the client could not finish activating it afterwards.
/// </summary>
public sealed class WorkspaceActivationIncompleteException : Exception
{
    /// <summary>
    /// The path is kept in its own property so callers can act on the committed root without
    /// parsing the message.
    /// </summary>
    public WorkspaceActivationIncompleteException( string committedRootPath, Exception innerException ) : base( $$"""Core committed the workspace at '{{committedRootPath}}' but the client could not finish activating it.""", innerException )
    {
        CommittedRootPath = committedRootPath;
    }

    public string CommittedRootPath { get; }
}
