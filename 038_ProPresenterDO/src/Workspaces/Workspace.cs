/*
 * Holds one workspace's observable state (name, path, cloud identity, size, type, modified time
 * and the minimum app version its data model needs) and the static rules that classify data-model
 * versions. Versions are compared by major/minor family, so 22.9.3 counts as part of the 22.9
 * family. Encode and Decode turn a workspace into JSON through a private record and back, and
 * Decode normalises the path, the type and an unreadable version on the way in. The active flag
 * can be written only through IActivatableWorkspace, which lets a containing collection decide
 * which workspace is active.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.FileSystem;
using Pro.Common.Nullability;
using Semver;

namespace ProPresenter.DO.Workspaces;

public partial class Workspace : ObservableObject, IWorkspace, IActivatableWorkspace
{
    /// <summary>
    /// Workspaces built through the internal constructor get this as their minimum required
    /// version. Within the supported families, an exact match with it is the only version for which
    /// RequiresMigration returns false.
    /// </summary>
    public static SemVersion CurrentDataModelVersion { get; } = new SemVersion( 22, 9 );
    /// <summary>
    /// Decode stores this 0.0.0 marker when the version string cannot be parsed. RequiresMigration
    /// treats it as needing migration, and IsUnconvertedLegacyRoot treats it as older than
    /// FirstForcedUpgradeDataModelVersion.
    /// </summary>
    public static SemVersion FallbackDataModelVersion { get; } = new SemVersion( 0 );
    /// <summary>
    /// Boundary for IsUnconvertedLegacyRoot: only families below 22.1, such as 22.0 or 21.x, can
    /// qualify.
    /// </summary>
    public static SemVersion FirstForcedUpgradeDataModelVersion { get; } = new SemVersion( 22, 1 );

    /// <summary>
    /// Data-model versions that may be opened natively, from 22.0 up to
    /// <see cref="CurrentDataModelVersion"/>.
    /// </summary>
    public static IReadOnlyList<SemVersion> SupportedDataModelVersions { get; } =
    [
        new SemVersion( 22, 0 ),
        new SemVersion( 22, 1 ),
        new SemVersion( 22, 2 ),
        new SemVersion( 22, 3 ),
        new SemVersion( 22, 4 ),
        new SemVersion( 22, 5 ),
        new SemVersion( 22, 6 ),
        new SemVersion( 22, 7 ),
        new SemVersion( 22, 8 ),
        CurrentDataModelVersion
    ];

    [ObservableProperty]
    private string _name;

    /// <summary>
    /// Backing field for Active, which has no public setter. Writes go through the explicit
    /// interface property, or directly in Decode, which raises no change notification.
    /// </summary>
    private bool _active;

    bool IActivatableWorkspace.Active
    {
        // SetProperty raises PropertyChanged under the name "Active" only when the value actually
        // changes. WorkspaceCollection listens for that name to deactivate its other members.
        set => SetProperty( ref _active, value, nameof( Active ) );
    }

    [ObservableProperty]
    private string _path;

    [ObservableProperty] private Guid? _cloudId;
    [ObservableProperty] private Guid? _localId;
    [ObservableProperty] private ulong? _workspaceSizeInBytes;
    [ObservableProperty] private bool _isUnavailable;
    /// <summary>
    /// A change of type also notifies IsSynced, because that getter is derived from WorkspaceType.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor( nameof( IsSynced ))]
    private WorkspaceType _workspaceType;
    [ObservableProperty] private DateTimeOffset? _lastModified;

    [ObservableProperty]
    private SemVersion _minimumRequiredAppVersion;

    public bool Active => _active;
    public bool IsSynced => WorkspaceType == WorkspaceType.Synced;
    public bool IsCloudBacked => WorkspaceType is WorkspaceType.Cloud or WorkspaceType.Synced;

    /// <summary>
    /// Used for new workspaces, so their minimum required version is always
    /// CurrentDataModelVersion.
    /// </summary>
    internal Workspace( string name, string path, DateTimeOffset? lastModified, Guid? cloudId, ulong? workspaceSizeInBytes, WorkspaceType workspaceType )
        : this( name, path, lastModified, CurrentDataModelVersion, cloudId, workspaceSizeInBytes, workspaceType )
    {
    }

    private Workspace( string name, string path, DateTimeOffset? lastModified, SemVersion minimumRequiredAppVersion, Guid? cloudId, ulong? workspaceSizeInBytes, WorkspaceType workspaceType )
    {
        _name = name;
        _path = path;
        _cloudId = cloudId;
        _minimumRequiredAppVersion = minimumRequiredAppVersion;
        _workspaceSizeInBytes = workspaceSizeInBytes;
        // LastModified is assigned through its generated setter, unlike the other fields. No
        // handler can be attached during construction, so its notification has no listener.
        LastModified = lastModified;
        _workspaceType = workspaceType;
    }

    /// <summary>
    /// True when two versions belong to the same data-model "family" (identical
    /// major/minor, regardless of patch).
    /// </summary>
    private static bool IsSameDataModelFamily( SemVersion version, SemVersion other ) => version.Major == other.Major && version.Minor == other.Minor;

    /// <summary>
    /// True when <paramref name="version"/> belongs to the family of one of the
    /// <see cref="SupportedDataModelVersions"/>. Patch, prerelease tags and build metadata
    /// are ignored.
    /// </summary>
    public static bool IsSupportedDataModelVersion( SemVersion version ) => SupportedDataModelVersions.Any( supportedVersion => IsSameDataModelFamily( supportedVersion, version ) );

    /// <summary>
    /// True only when <paramref name="version"/>'s major/minor family precedes
    /// <paramref name="other"/>'s (patch irrelevant).
    /// </summary>
    private static bool IsOlderDataModelFamily( SemVersion version, SemVersion other ) =>
        version.Major != other.Major ? version.Major < other.Major : version.Minor < other.Minor;

    /// <summary>
    /// Because &amp;&amp; binds before ||, this reads as fallback OR (supported family AND not
    /// exactly current). For example, 22.5 gives true and 22.9.0 gives false. 22.9.1 gives true
    /// because it is in the current family but not equal to it. 23.0 gives false because it is
    /// neither supported nor the fallback.
    /// </summary>
    public static bool RequiresMigration( SemVersion version ) => version.Equals( FallbackDataModelVersion ) || IsSupportedDataModelVersion( version ) && !version.Equals( CurrentDataModelVersion );

    /// <summary>
    /// True when the workspace has no cloud id, is not active, its path (without an
    /// extended-path prefix) does not lie under <paramref name="managedWorkspacesRoot"/>,
    /// and its data-model family is strictly older than
    /// <see cref="FirstForcedUpgradeDataModelVersion"/>.
    /// </summary>
    public static bool IsUnconvertedLegacyRoot( IWorkspace workspace, string managedWorkspacesRoot )
    {
        // A workspace that is cloud-linked or currently active is never reported as a legacy root.
        if ( workspace.CloudId.HasValue || workspace.Active )
        {
            return false;
        }

        // The extended-path prefix is stripped so that a stored prefixed path still matches the
        // root. The test is a case-insensitive string prefix check, and any workspace inside the
        // managed root returns false.
        if ( !workspace.Path.RemoveExtendedPathPrefix().StartsWith( managedWorkspacesRoot, StringComparison.OrdinalIgnoreCase ) )
        {
            // A null version falls through to false. For example, 21.4 gives true, 22.0 gives true
            // (minor 0 < 1), and 22.1.5 gives false.
            if ( workspace.MinimumRequiredAppVersion is { } version )
            {
                return IsOlderDataModelFamily( version, FirstForcedUpgradeDataModelVersion );
            }
        }

        return false;
    }

    public static string Encode( IWorkspace workspace )
    {
        // The version is written as a string. The path is written as stored, and its extended
        // prefix is stripped only when decoding.
        return JsonSerializer.Serialize( new SerializedWorkspace( workspace.Name, workspace.Active, workspace.Path, workspace.CloudId, workspace.WorkspaceSizeInBytes, workspace.WorkspaceType, workspace.LastModified, workspace.MinimumRequiredAppVersion.ToString() ) );
    }

    public static IWorkspace Decode( string json )
    {
        var workspace = JsonSerializer.Deserialize< SerializedWorkspace >( json );
        _ = workspace.ThrowWhenNull();
        // SemVersionStyles.Any parses leniently. A string that still fails to parse becomes
        // FallbackDataModelVersion, which marks the workspace for migration.
        if ( !SemVersion.TryParse( workspace.MinimumRequiredAppVersion, SemVersionStyles.Any, out var version ) )
        {
            version = FallbackDataModelVersion;
        }

        // An Unknown type from the JSON becomes Local. The object initializer sets _active
        // directly, so the restored flag raises no notification.
        var result = new Workspace( workspace.Name, workspace.Path.RemoveExtendedPathPrefix(), workspace.LastModified, version, workspace.CloudId, workspace.WorkspaceSizeInBytes, workspace.WorkspaceType is WorkspaceType.Unknown ? WorkspaceType.Local : workspace.WorkspaceType )
        {
            _active = workspace.Active
        };
        return result;
    }

#pragma warning disable MA0016
    /// <summary>
    /// This record defines the shape of the stored JSON, and its property names become the JSON
    /// keys. Renaming one means stored JSON under the previous key will not bind to it.
    /// </summary>
    private sealed record SerializedWorkspace( string Name, bool Active, string Path, Guid? CloudId, ulong? WorkspaceSizeInBytes, WorkspaceType WorkspaceType, DateTimeOffset? LastModified, string MinimumRequiredAppVersion );
#pragma warning restore MA0016

    public void ConvertToLocalWorkspace()
    {
        // Only Synced workspaces pass this check; Cloud and Local workspaces throw.
        if ( WorkspaceType != WorkspaceType.Synced )
        {
            throw new InvalidOperationException( "Only synced workspaces can be converted to local." );
        }

        // Each assignment raises PropertyChanged when the value differs. A containing
        // WorkspaceCollection therefore fires DataModified once per changed property, and the
        // WorkspaceType change also notifies IsSynced.
        CloudId = null;
        WorkspaceType = WorkspaceType.Local;
        WorkspaceSizeInBytes = null;
        LastModified = null;
    }
}
