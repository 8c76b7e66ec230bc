/*
 * Pairs a chosen workspace item with its cloud workspace transfer entry point.
 */
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;

namespace ProPresenter.UI.ViewModels.Workspaces;

public sealed record WorkspaceSelection(
	IWorkspaceItemVM Workspace, 
	CloudWorkspaceTransfer.Types.EntryPoint EntryPoint);
