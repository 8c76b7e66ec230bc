/*
 * Holds display values for one workspace entry. All values are strings, and only Modified may be
 * omitted; it then defaults to empty.
 */
using ProPresenter.UI.ViewModels.Welcome;

namespace ProPresenter.ViewModels.Welcome;

public class WorkspaceInfo : IWorkspaceInfo
{
    public required string Name { get; init; }
    public string Modified { get; init; } = string.Empty;
    public required string LastModified { get; init; }
    public required string Size { get; init; }
    public required string Id { get; init; }
}
