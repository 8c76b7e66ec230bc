using Pro.Common.SourceGenerator.Attributes;

namespace ProPresenter.ViewModels.Workspaces;

[MapEnum(
    typeof(UI.ViewModels.Workspaces.WorkspaceType),
    typeof(DO.Workspaces.WorkspaceType),
    SourceToDestinationMethodName = nameof(ToDOWorkspaceType),
    DestinationToSourceMethodName = nameof(ToUIWorkspaceType)
)]
internal static partial class WorkspaceTypeExtensions
{
}
