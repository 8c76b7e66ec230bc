/*
 * Pairs a chosen workspace item with an entry point taken from the cloud workspace transfer
 * analytics event type.
 */
using CloudWorkspaceTransfer = Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.CloudWorkspaceTransfer;

namespace ProPresenter.UI.ViewModels.Workspaces;

public sealed record WorkspaceSelection(
    IWorkspaceItemVM Workspace,
    CloudWorkspaceTransfer.Types.EntryPoint EntryPoint
);
