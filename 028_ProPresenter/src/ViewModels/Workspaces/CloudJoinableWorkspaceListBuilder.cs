using System.Globalization;
using Pro.Common.Strings;
using Pro.Localization;
using Pro.Localization.Services;
using ProPresenter.UI.ViewModels.Welcome;
using ProPresenter.UI.ViewModels.Workspaces;
using ProPresenter.ViewModels.UnifiedOnboarding;
using ProPresenter.ViewModels.Welcome;

namespace ProPresenter.ViewModels.Workspaces;

/// <summary>
/// Maps cloud workspaces to the join list's display shape: localized modification date and byte size,
/// the workspace's name, and its cloud identifier.
/// </summary>
public sealed class CloudJoinableWorkspaceListBuilder : ICloudJoinableWorkspaceListBuilder
{
    private readonly ILocalization _localization;

    /// <summary>
    /// Creates the builder that resolves the cloud-only row subset into join-list display shapes.
    /// </summary>
    /// <param name="localization">The localization service.</param>
    public CloudJoinableWorkspaceListBuilder(ILocalization localization)
    {
        _localization = localization;
    }

    /// <summary>
    /// Builds one entry per cloud-backed workspace in <paramref name="workspaces"/>.
    /// </summary>
    public IReadOnlyList<IWorkspaceInfo> Build(IEnumerable<IWorkspaceItemVM> workspaces)
    {
        var result = new List<IWorkspaceInfo>();
        // Only Cloud rows are listed; cloud workspace groups and local rows are left out.
        foreach (var workspace in workspaces.Where(w => w.WorkspaceType == WorkspaceType.Cloud))
        {
            string lastModified;
            if (workspace.LastModified is { } modified)
            {
                var culture = _localization.LoadedCulture;
                // Neutral cultures carry no full date format, so a specific culture is derived
                // from the same name before formatting.
                if (culture.IsNeutralCulture)
                {
                    culture = CultureInfo.CreateSpecificCulture(culture.Name);
                }

                lastModified = DateTimeFormatter.FormatDateTime(
                    modified.LocalDateTime,
                    culture,
                    FormatLength.Long,
                    FormatLength.Short,
                    culture.DateTimeFormat.ShortTimePattern.Contains('H'));
            }
            else
            {
                lastModified = _localization.Get("GLOBAL_UNKNOWN");
            }

            // The size text is worked out once and reused in both the combined label and the Size
            // field.
            var size = workspace.WorkspaceSizeInBytes is { } sizeInBytes
                ? FormatByteHelper.BytesToReadableSizeFormat((long)sizeInBytes)
                : _localization.Get("GLOBAL_UNKNOWN");
            var display = _localization.Get(
                "ONBOARDING_JOIN_WORKSPACE_LAST_MODIFICATION_label",
                lastModified,
                size);

            result.Add(new WorkspaceInfo
            {
                Id = workspace.CloudId?.ToString() ?? string.Empty,
                Name = workspace.Name,
                LastModified = display,
                Modified = workspace.LastModified is { } modifiedDate
                    ? UnifiedOnboardingWorkspaceRowVM.ModifiedText(modifiedDate.LocalDateTime, DateTime.Now, _localization)
                    : string.Empty,
                Size = workspace.WorkspaceSizeInBytes.HasValue ? size : string.Empty,
            });
        }

        return result;
    }
}
