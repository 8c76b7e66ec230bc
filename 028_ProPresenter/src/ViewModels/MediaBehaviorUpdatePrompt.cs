using System;
using ProPresenter.UI.DependencyInjection;
using ProPresenter.UI.MediaOnDemand;
using ProPresenter.UI.ViewModels.MediaOnDemand;
using ProPresenter.UI.ViewModels.Workspaces;
using ProPresenter.DO.Settings;
using Pro.UI.DialogService;
using Pro.Localization;
using Pro.Common.Strings;
using Pro.Common.Versioning;
using System.Windows;

namespace ProPresenter.ViewModels;

/// <summary>The one-time upgrade question: a user upgrading from a version 22 install is
/// asked, once per cloud or team workspace, how that workspace's Media should be kept.
/// It renders only with the Media Behavior mock enabled; the eligibility latch
/// (<see cref="IApp.MediaBehaviorUpdateEligible"/>) is set once the upgrade is seen.
/// The workspace is recorded as asked before the question is shown, so a dismissal is
/// not asked again.</summary>
public static class MediaBehaviorUpdatePrompt
{
    /// <summary>
    /// Renders the question once when eligible for the selected workspace, showing its
    /// size. Confirming applies the chosen behavior to the workspace; dismissing only
    /// logs the dismissal.
    /// </summary>
    public static void AskOnce(IApp app, Pro.UI.DialogService.IMessageDialogService dialogs, Version? currentVersion = null)
    {
        var mock = Pro.UI.DependencyInjection.UIServiceProvider.GetOptionalService<IMediaBehaviorMock>();
        // With the mock missing or disabled, nothing runs, and the eligibility latch is not set
        // either.
        if (mock is not { IsEnabled: true })
            return;

        // An upgrade from a version 22 install makes the question eligible.
        if (app.LastVersion is { Major: 22 } previous
            && previous < (currentVersion ?? VersionInfo.AppVersion))
        {
            // The latch is only set here, never cleared, so later launches stay eligible after
            // LastVersion moves past 22; a same-version start does not set it.
            app.MediaBehaviorUpdateEligible = true;
        }

        if (!app.MediaBehaviorUpdateEligible)
            return;

        var workspace = Pro.UI.DependencyInjection.UIServiceProvider.GetOptionalService<IWorkspacesVM>()?.SelectedWorkspace;
        // Workspaces without a CloudId, or that are not Cloud or Synced, are skipped without being
        // recorded.
        if (workspace?.CloudId is not { } workspaceId
            || workspace.WorkspaceType is not (WorkspaceType.Cloud or WorkspaceType.Synced))
        {
            return;
        }

        // Asked workspaces are matched by the CloudId string, so each cloud workspace is asked at
        // most once.
        var key = workspaceId.ToString();
        if (app.MediaBehaviorAskedWorkspaces.Contains(key))
            return;

        // The size is clamped to long.MaxValue so the cast cannot overflow; an unknown size shows
        // as "0B".
        var size = workspace.WorkspaceSizeInBytes is { } bytes
            ? FormatByteHelper.BytesToReadableSizeFormat((long)Math.Min(bytes, long.MaxValue))
            : "0B";

        var content = new MessageContent
        {
            Heading = LocalizedStrings.Get("MEDIA_BEHAVIOR_UPDATE_title", workspace.Name),
            Message = LocalizedStrings.Get("MEDIA_BEHAVIOR_UPDATE_message"),
        };

        // The workspace size rides along in both option descriptions.
        var panel = MediaBehaviorChoicePanel.TryCreate(
            () => content,
            new MediaBehaviorChoiceText(
                LocalizedStrings.Get("MEDIA_BEHAVIOR_UPDATE_KEEP_LOCAL_description", size),
                LocalizedStrings.Get("MEDIA_BEHAVIOR_UPDATE_CLOUD_ONLY_SIZE_description", size),
                string.Empty));

        // Returning before recording leaves the workspace unasked, so a later call can try again.
        if (panel == null)
            return;

        // The workspace is recorded as asked before the question is shown.
        app.MediaBehaviorAskedWorkspaces = [.. app.MediaBehaviorAskedWorkspaces, key];

        // The choice is part of the content itself rather than a second OK dialog.
        var confirmed = false;
        // Only the Continue button sets confirmed; closing the dialog any other way counts as a
        // dismissal.
        dialogs.ShowDialog(
            string.Empty,
            panel,
            [new ButtonDescriptor(LocalizedStrings.Get("GLOBAL_CONTINUE_BUTTON_title"), true, false,
                () => confirmed = true, null, true)]);

        if (confirmed)
        {
            panel.Apply(workspaceId, workspace.Name);
        }
        else
        {
            // A dismissal leaves the workspace's behavior unchanged, but it stays recorded as
            // asked.
            mock.LogSelection($"update Media Behavior question for workspace {key} was dismissed");
        }
    }
}
