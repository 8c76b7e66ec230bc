/*
 * Wraps an IWorkspace as a view model whose properties read and write straight through to it, so
 * the view model keeps no workspace state of its own. The PropertyLink attributes, wired up by
 * AddPropertyLinks in the constructor, map each workspace property to the view model property to
 * notify. The byte size feeds two targets, the raw value and the readable text. Equality and
 * hashing identify a workspace by LocalId, then CloudId, then Path.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Components;
using Pro.Common.SourceGenerator.Attributes;
using ProPresenter.DO.Workspaces;
using ProPresenter.UI.ViewModels.Workspaces;
using Pro.Common.Strings;

namespace ProPresenter.ViewModels.Workspaces;

public partial class WorkspaceItemVM : LinkedObservableObjectBase, IWorkspaceItemVMInternal, IEquatable<WorkspaceItemVM>
{
    public string Name
    {
        get => Workspace.Name;
        set => Workspace.Name = value;
    }

    public bool Active => Workspace.Active;

    public string Path
    {
        get => Workspace.Path;
        set => Workspace.Path = value;
    }

    public Guid? CloudId
    {
        get => Workspace.CloudId;
        set => Workspace.CloudId = value;
    }

    public DateTimeOffset? LastModified
    {
        get => Workspace.LastModified;
        set => Workspace.LastModified = value;
    }

    public ulong? WorkspaceSizeInBytes
    {
        get => Workspace.WorkspaceSizeInBytes;
        set => Workspace.WorkspaceSizeInBytes = value;
    }

    public string ReadableWorkspaceSize
    {
        // An unknown (null) size shows as an empty string rather than as zero bytes.
        get => Workspace.WorkspaceSizeInBytes == null
            ? string.Empty
            : FormatByteHelper.BytesToReadableSizeFormat((long)Workspace.WorkspaceSizeInBytes);
    }

    public Semver.SemVersion MinimumRequiredAppVersion => Workspace.MinimumRequiredAppVersion;

    public ProPresenter.UI.ViewModels.Workspaces.WorkspaceType WorkspaceType
    {
        get => Workspace.WorkspaceType.ToUIWorkspaceType();
        set => Workspace.WorkspaceType = value.ToDOWorkspaceType();
    }

    /// <summary>
    /// Inverts the workspace's IsUnavailable flag; the attribute list below links that flag to
    /// IsAvailable.
    /// </summary>
    public bool IsAvailable => !Workspace.IsUnavailable;

    [PropertyLink(nameof(DO.Workspaces.Workspace.Name), nameof(Name))]
    [PropertyLink(nameof(DO.Workspaces.Workspace.Path), nameof(Path))]
    [PropertyLink(nameof(DO.Workspaces.Workspace.Active), nameof(Active))]
    [PropertyLink(nameof(DO.Workspaces.Workspace.WorkspaceType), nameof(WorkspaceType))]

    [PropertyLink(nameof(DO.Workspaces.Workspace.CloudId), nameof(CloudId))]
    [PropertyLink(nameof(DO.Workspaces.Workspace.WorkspaceSizeInBytes), nameof(WorkspaceSizeInBytes))]
    [PropertyLink(nameof(DO.Workspaces.Workspace.WorkspaceSizeInBytes), nameof(ReadableWorkspaceSize))]
    [PropertyLink(nameof(DO.Workspaces.Workspace.MinimumRequiredAppVersion), nameof(MinimumRequiredAppVersion))]
    [PropertyLink(nameof(DO.Workspaces.Workspace.LastModified), nameof(LastModified))]
    [PropertyLink(nameof(DO.Workspaces.Workspace.IsUnavailable), nameof(IsAvailable))]
    
    public IWorkspace Workspace { get; }

    public WorkspaceItemVM(IWorkspace workspace)
    {
        Workspace = workspace;

        // Runs after Workspace is assigned, so the links are wired to the wrapped object.
        AddPropertyLinks();
    }

    public override int GetHashCode()
    {
        // Hashes the key that Equals compares: LocalId if present, else CloudId, else Path, with a
        // null Path hashed as an empty string.
        return Workspace.LocalId?.GetHashCode() ?? CloudId?.GetHashCode() ?? (Path ?? string.Empty).GetHashCode();
    }

    public override bool Equals(object? obj)
    {
        // Any object that is not a WorkspaceItemVM becomes null here and so compares unequal.
        return Equals(obj as WorkspaceItemVM);
    }

    public bool Equals(WorkspaceItemVM? other)
    {
        if (other is null)
            return false;

        // Prefer LocalId when either has one; otherwise fall back to CloudId, then Path.
        if (Workspace.LocalId is not null || other.Workspace.LocalId is not null)
            return Workspace.LocalId == other.Workspace.LocalId;
        // Reached only when neither side has a LocalId, so one with a CloudId and one without
        // compare unequal.
        if (CloudId is not null || other.CloudId is not null)
            return CloudId == other.CloudId;
        // Both LocalId and CloudId are null here, so two workspaces with the same Path count as
        // equal.
        return Path == other.Path;
    }

    public void ConvertToLocalWorkspace()
    {
        // Delegates the conversion to the wrapped workspace; this view model has no copy of its
        // own to update.
        Workspace.ConvertToLocalWorkspace();
    }
}
