/*
 * Extension methods that convert WorkspaceType between the UI enum and the data-object enum in
 * both directions. The MapEnum attribute pairs the two enums and names each conversion method.
 */
using Pro.Common.SourceGenerator.Attributes;

namespace ProPresenter.ViewModels.Workspaces;

[MapEnum(typeof(UI.ViewModels.Workspaces.WorkspaceType), typeof(DO.Workspaces.WorkspaceType),
    SourceToDestinationMethodName = "ToDOWorkspaceType",
    DestinationToSourceMethodName = "ToUIWorkspaceType")]
internal static partial class WorkspaceTypeExtensions
{
    public static partial DO.Workspaces.WorkspaceType ToDOWorkspaceType(
        this UI.ViewModels.Workspaces.WorkspaceType source);

    public static partial UI.ViewModels.Workspaces.WorkspaceType ToUIWorkspaceType(
        this DO.Workspaces.WorkspaceType source);
}
