/*
 * Keeps workspaces in case-insensitive name order and turns one member's activation into
 * deactivation of all the others. It subscribes to PropertyChanged on workspaces that arrive
 * through a collection change and unsubscribes from those that leave. It raises DataModified for
 * membership changes, member property changes and renames. Members must implement
 * IActivatableWorkspace, because active flags are written only through that interface.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Pro.Common.Collections;
using Semver;

namespace ProPresenter.DO.Workspaces;

public class WorkspaceCollection : ImmutableObservableCollection< IWorkspace >, IWorkspaceCollection
{
    /// <summary>
    /// Passes this collection as its argument; subscribers are not told what changed.
    /// </summary>
    public event Action< IWorkspaceCollection >? DataModified;

    public WorkspaceCollection()
    {
        // Attaches the handler to items already present at construction. Later items get it in
        // OnCollectionChanged.
        Collection.ForEach( w => w.PropertyChanged += Workspace_PropertyChanged );
    }

    protected override void OnCollectionChanged( NotifyCollectionChangedEventArgs e )
    {
        // Handlers are detached from removed items, so later changes to a removed workspace no
        // longer raise DataModified here.
        if ( e.OldItems is IList iList )
        {
            iList.OfType< IWorkspace >().ForEach( w => w.PropertyChanged -= Workspace_PropertyChanged );
        }

        if ( e.NewItems is IList newItems )
        {
            newItems.OfType< IWorkspace >().ForEach( w => w.PropertyChanged += Workspace_PropertyChanged );
        }

        OnDataModified();
    }

    private void Workspace_PropertyChanged( object? sender, PropertyChangedEventArgs e )
    {
        // Trace with A active and B, C inactive: SetActive(B, true) raises Active on B, and this
        // handler then sets A and C to false. A's change re-enters this handler but, since A is
        // inactive, only raises DataModified. C is already false, so it raises nothing. Finally
        // DataModified fires for B itself.
        if ( sender is IWorkspace activeWorkspace && e.PropertyName == "Active" && activeWorkspace.Active )
        {
            Collection.Except( new[] { activeWorkspace } ).ForEach( Deactivate );
        }

        OnDataModified();
    }

    public void Add( IWorkspace workspace, bool makeActive )
    {
        // If the workspace is already a member, insertion is skipped but the flag is still
        // applied. makeActive is always written, so an active workspace added with false is
        // deactivated.
        OnAddWorkspace( workspace );
        SetActive( workspace, makeActive );
    }

    /// <summary>
    /// Applies <paramref name="active"/> to a workspace that is already a member of this
    /// collection through <see cref="IActivatableWorkspace"/>. A workspace that is not a
    /// member of this collection is rejected.
    /// </summary>
    public void SetActive( IWorkspace workspace, bool active )
    {
        // Membership is checked before the cast, so a non-member gets this message even when it is
        // not activatable.
        if ( !Collection.Contains( workspace ) )
        {
            throw new InvalidOperationException( $"Workspace '{workspace.Name}' is not in this collection, so its active flag cannot be set." );
        }

        RequireActivatable( workspace ).Active = active;
    }

    /// <summary>
    /// Returns the workspace as <see cref="IActivatableWorkspace"/>, or throws when it does not
    /// implement it. Making one workspace active deactivates every other member of this
    /// collection (see <see cref="Workspace_PropertyChanged"/>).
    /// </summary>
    private static IActivatableWorkspace RequireActivatable( IWorkspace workspace ) => workspace as IActivatableWorkspace ?? throw new InvalidOperationException( $"Workspace '{workspace.Name}' does not implement {nameof( IActivatableWorkspace )}, so it cannot participate in this collection's single-active invariant." );

    private void Deactivate( IWorkspace workspace ) => SetActive( workspace, false );

    public IWorkspace Add( string name, string path, WorkspaceType type = WorkspaceType.Local, bool makeActive = false )
    {
        var workspace = Create( name, path );
        // These properties are set before insertion, while no handler is attached, so they raise
        // no DataModified here.
        workspace.WorkspaceType = type;
        Add( workspace, makeActive );
        return workspace;
    }

    public IWorkspace Add( string name, string path, WorkspaceType type, SemVersion minimumRequiredAppVersion, Guid? cloudId, ulong? workspaceSizeInBytes, bool makeActive = false )
    {
        var workspace = Create( name, path );
        workspace.WorkspaceType = type;
        // Overrides the CurrentDataModelVersion that Create assigns.
        workspace.MinimumRequiredAppVersion = minimumRequiredAppVersion;
        workspace.CloudId = cloudId;
        workspace.WorkspaceSizeInBytes = workspaceSizeInBytes;
        Add( workspace, makeActive );
        return workspace;
    }

    public IWorkspace Create( string name, string path, WorkspaceType workspaceType = WorkspaceType.Local, Guid? cloudId = null, ulong? workspaceSizeInBytes = null, DateTimeOffset? lastModified = null )
    {
        // Returns a detached workspace that is not added to the collection; its minimum required
        // version is CurrentDataModelVersion.
        return new Workspace( name, path, lastModified, cloudId, workspaceSizeInBytes, workspaceType );
    }

    protected internal void Add( IWorkspace workspace )
    {
        // Inserts without touching Active, so a flag restored by Decode is kept and the other
        // members are not deactivated.
        OnAddWorkspace( workspace );
    }

    public IWorkspace RenameWorkspace( IWorkspace workspace, string newName, string newPath )
    {
        if ( !Collection.Contains( workspace ) )
        {
            throw new InvalidOperationException( "Cannot rename a workspace that is not in the collection." );
        }

        // The Name and Path setters each raise PropertyChanged when they change a value, so
        // together with the explicit call below, subscribers may get up to three DataModified
        // events. The workspace keeps its index, because name ordering is applied only on
        // insertion.
        workspace.Name = newName;
        workspace.Path = newPath;
        OnDataModified();
        return workspace;
    }

    public void Remove( IWorkspace workspace )
    {
        OnRemoveWorkspace( workspace );
    }

    public void Clear()
    {
        Collection.Clear();
    }

    /// <summary>
    /// Inserts a workspace that is not yet in this collection at its position in
    /// case-insensitive name order.
    /// </summary>
    private void OnAddWorkspace( IWorkspace workspace )
    {
        // Rejects a non-activatable workspace before any insert; the returned value is not needed.
        RequireActivatable( workspace );

        // A repeated add of the same workspace is ignored.
        if ( Collection.Contains( workspace ) )
        {
            return;
        }

        var insertionIndex = FindInsertionIndex( workspace );
        Collection.Insert( insertionIndex, workspace );
    }

    private int FindInsertionIndex( IWorkspace workspace )
    {
        for ( var i = 0; i < Collection.Count; i++ )
        {
            // Returns the first index whose name sorts after the new one. An equal name compares
            // as 0, so the new workspace goes after existing equals. Example: for [Alpha, gamma]
            // and "beta", beta sorts after Alpha and before gamma, giving index 1. Because the
            // comparison uses the current culture, the order can differ between cultures.
            if ( string.Compare( workspace.Name, Collection[i].Name, StringComparison.CurrentCultureIgnoreCase ) < 0 )
            {
                return i;
            }
        }

        // A name not sorting before any existing one is appended; an empty collection gives 0.
        return Collection.Count;
    }

    private void OnRemoveWorkspace( IWorkspace workspace )
    {
        Collection.Remove( workspace );
    }

    private void OnDataModified()
    {
        // Does nothing when no handler is subscribed.
        DataModified?.Invoke( this );
    }
}
