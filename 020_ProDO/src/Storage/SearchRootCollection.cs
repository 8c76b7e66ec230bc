/*
 * Holds one search root for every SearchRootType value, in enum order, and raises DataModified
 * whenever a root's properties change or the roots are reordered. The order matters because
 * RelativePath tries the active roots in collection order when a path cannot be resolved directly.
 * Roots can only be moved within the collection, and dragging in or out throws. The extension maps
 * each search-root kind to the matching local root of the URL message.
 */
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.FileSystem;
using Pro.Common.Utility;
using Pro.Serialization;
using Pro.SerializationInterop.RVProtoData;

using System;
using System.Collections.Generic;
using Action = System.Action;

namespace Pro.DO.Storage;

public class SearchRootCollection : ImmutableObservableCollection<ISearchRoot>, ISearchRootCollection, IDragDropNotifyEnumerableChanged<ISearchRoot>
{
    public event Action DataModified;

    public SearchRootCollection()
    {
        ((SearchRootType[])Enum.GetValues( typeof( SearchRootType ) )).ForEach( t => Collection.Add( new SearchRoot( t ) ) );
        // Each root forwards every property change, such as IsActive, as DataModified.
        this.ForEach( r => r.PropertyChanged += ( s, e ) => DataModified?.Invoke() );
    }

    public void DraggedFrom( IEnumerable<ISearchRoot> items ) => throw new NotSupportedException();

    public void DroppedInto( IEnumerable<ISearchRoot> items, int index, bool isCopy ) => throw new NotSupportedException();

    public void MoveTo( IEnumerable<ISearchRoot> items, int index )
    {
        Collection.MoveTo( items, index );
        DataModified?.Invoke();
    }
}

public static class SearchRootTypeExtensions
{
    /// <summary>
    /// OtherVolumes maps to Unknown, which RelativePath has no folder for and handles by trying
    /// every external volume; any value not listed throws.
    /// </summary>
    public static URL.Types.LocalRelativePath.Types.Root ToProtoLocalRoot( this SearchRootType searchRootType ) => searchRootType switch
    {
        SearchRootType.BootVolume => URL.Types.LocalRelativePath.Types.Root.BootVolume,
        SearchRootType.Home => URL.Types.LocalRelativePath.Types.Root.Home,
        SearchRootType.Documents => URL.Types.LocalRelativePath.Types.Root.Documents,
        SearchRootType.Downloads => URL.Types.LocalRelativePath.Types.Root.Downloads,
        SearchRootType.Music => URL.Types.LocalRelativePath.Types.Root.Music,
        SearchRootType.Pictures => URL.Types.LocalRelativePath.Types.Root.Pictures,
        SearchRootType.Videos => URL.Types.LocalRelativePath.Types.Root.Videos,
        SearchRootType.Desktop => URL.Types.LocalRelativePath.Types.Root.Desktop,
        SearchRootType.AppData => URL.Types.LocalRelativePath.Types.Root.AppData,
        SearchRootType.ProgramData => URL.Types.LocalRelativePath.Types.Root.ProgramData,
        SearchRootType.Show => URL.Types.LocalRelativePath.Types.Root.Show,
        SearchRootType.OtherVolumes => URL.Types.LocalRelativePath.Types.Root.Unknown,
        _ => throw new NotSupportedException()
    };
}
