/*
 * Wraps an IWorkspace as a view model. Most properties read and write straight through to the
 * workspace. The PropertyLink attributes tie each workspace property to the view-model properties
 * that depend on it. Equality and hashing choose an identity in order: local id first, then cloud
 * id, then path.
 */
using Pro.Common.Components;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Strings;
using ProPresenter.DO.Workspaces;
using ProPresenter.UI.ViewModels.Workspaces;
using System;

namespace ProPresenter.ViewModels.Workspaces
{
    public partial class WorkspaceItemVM
      : LinkedObservableObjectBase,
        IWorkspaceItemVMInternal,
        IEquatable<WorkspaceItemVM>
    {
        /// <summary>
        /// One source property can feed several targets. WorkspaceSizeInBytes feeds both the raw
        /// size and ReadableWorkspaceSize, and IsUnavailable feeds IsAvailable, which is its
        /// inverse.
        /// </summary>
        [PropertyLink(nameof(Workspace.Name), nameof(Name))]
        [PropertyLink(nameof(Workspace.Path), nameof(Path))]
        [PropertyLink(nameof(Workspace.Active), nameof(Active))]
        [PropertyLink(nameof(Workspace.WorkspaceType), nameof(WorkspaceType))]
        [PropertyLink(nameof(Workspace.CloudId), nameof(CloudId))]
        [PropertyLink(nameof(Workspace.WorkspaceSizeInBytes), nameof(WorkspaceSizeInBytes))]
        [PropertyLink(nameof(Workspace.WorkspaceSizeInBytes), nameof(ReadableWorkspaceSize))]
        [PropertyLink(nameof(Workspace.MinimumRequiredAppVersion), nameof(MinimumRequiredAppVersion))]
        [PropertyLink(nameof(Workspace.LastModified), nameof(LastModified))]
        [PropertyLink(nameof(Workspace.IsUnavailable), nameof(IsAvailable))]
        public IWorkspace Workspace { get; }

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

        /// <summary>
        /// A null size gives an empty string, not a zero size. Otherwise the byte count is cast to
        /// long and formatted.
        /// </summary>
        public string ReadableWorkspaceSize => Workspace.WorkspaceSizeInBytes is not ulong sizeInBytes
            ? string.Empty
            : FormatByteHelper.BytesToReadableSizeFormat((long)sizeInBytes);

        public Semver.SemVersion? MinimumRequiredAppVersion => Workspace.MinimumRequiredAppVersion;

        public UI.ViewModels.Workspaces.WorkspaceType WorkspaceType
        {
            // The enum is converted between the data-layer and UI types in both directions, so a
            // set writes the converted value back to the workspace.
            get => Workspace.WorkspaceType.ToUIWorkspaceType();
            set => Workspace.WorkspaceType = value.ToDOWorkspaceType();
        }

        public bool IsAvailable => !Workspace.IsUnavailable;

        public WorkspaceItemVM(IWorkspace workspace)
        {
            Workspace = workspace;
            AddPropertyLinks();
        }

        /// <summary>
        /// This follows the same order as Equals, so items that are equal by local id also hash
        /// alike. With no ids at all, a null path hashes as the empty string.
        /// </summary>
        public override int GetHashCode()
        {
            if (Workspace.LocalId is Guid id)
            {
                return id.GetHashCode();
            }
            else if (CloudId is Guid cloudId)
            {
                return cloudId.GetHashCode();
            }
            return (Path ?? string.Empty).GetHashCode();
        }

        public override bool Equals(object? obj)
        {
            return Equals(obj as WorkspaceItemVM);
        }

        public bool Equals(WorkspaceItemVM? other)
        {
            if (other is null)
            {
                return false;
            }
            else if (Workspace.LocalId is not null || other.Workspace.LocalId is not null)
            {
                return Workspace.LocalId == other.Workspace.LocalId;
            }
            else if (CloudId is not null || other.CloudId is not null)
            {
                return CloudId == other.CloudId;
            }
            // This is reached only when neither side has any id. Two null paths count as equal.
            return Path == other.Path;
        }

        public void ConvertToLocalWorkspace()
        {
            Workspace.ConvertToLocalWorkspace();
        }
    }
}
