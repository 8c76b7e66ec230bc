using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace Pro.Entity
{
	public partial interface IPlaylistItem : IEntity, IDisposable
	{
        IObservableProperty<Guid> Uuid { get; }
        IObservableProperty<string> Name { get; }
#if LEGACY_ENTITY_GENERATION // member of the older generation; the built class has no Tags
        Pro.Entity.Collections.ICollection<Guid> Tags { get; }
#endif
        IObservableProperty<bool> IsHidden { get; }
        /// <summary>
        /// Which kind of entry this is; the kind is chosen by the "__tag" entry of the item's map.
        /// </summary>
        IComplexObservableProperty< Types.IItemType > ItemType { get; }

        public partial class Types
        {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IPlaylistItem.Types.cs
            /// <summary>
            /// Section header entry. Its fields live as entries of one shared LoroMap, each wrapped
            /// by a property object bound to a fixed key.
            /// </summary>
            internal sealed class Header : IHeader, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                private LoroMap _map;

                public LoroMap LoroMap => _map;
                /// <summary>
                /// Points this entry and every child property at a replacement map. A child left
                /// out would keep reading and writing the old map.
                /// </summary>
                public void UpdateMap( LoroMap value )
                {
                    _map = value;
                    Color_.UpdateMap( _map );
                    Actions_.UpdateMap( _map );
                }
                /// <summary>
                /// Same rebinding as UpdateMap, but forwards the internal-update variant to the
                /// children so they can react differently to a map swap the model made itself.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate( LoroMap value )
                {
                    _map = value;
                    Color_.UpdateMapOnInternalMapUpdate( _map );
                    Actions_.UpdateMapOnInternalMapUpdate( _map );
                }

                readonly CompositeDisposable _linkedDisposables = [];
                
                /// <summary>
                /// Starts from a fresh empty map, for entries created locally rather than loaded
                /// from the document.
                /// </summary>
                internal Header() 
                    : this( new() )
                { }

                /// <summary>
                /// _map is assigned first because each property below is built from LoroMap, which
                /// reads _map; reordering would hand the properties a null map.
                /// </summary>
                internal Header( LoroMap values )
                {
                    _map = values;
                    // The key strings are what is stored in the synchronised document. Renaming
                    // one leaves values already saved under the old key unread.
                    Color_ = new AtomicObservableProperty< Color >( "color__1", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize );
                    Actions_ = new MapCollection< IAction >( LoroMap, "actions__2", new EntityFactory() );
                    // One stream that fires whenever either child property reports a change, so
                    // observers need not subscribe per field.
                    WhenChangeHappens = Observable.Merge(
                        Color_.WhenChangeHappens,
                        Actions_.WhenChangeHappens
                    );
                }

                /// <summary>
                /// Children are disposed before the map they were bound to, and only then the
                /// linked disposables. Nothing may use the entry afterwards, since the map itself
                /// is disposed here.
                /// </summary>
                public void Dispose()
                {
                    Color_.Dispose();
                    Actions_.Dispose();
                    LoroMap.Dispose();
                    _linkedDisposables.Dispose();
                }

                /// <summary>
                /// Every child receives the same path and diff; a newly added property must be
                /// added here too or remote edits to it are never applied.
                /// </summary>
                public void OnDiff( ReadOnlySpan< PathItem > path, Diff diff )
                {
                    Color_.OnDiff( path, diff );
                    Actions_.OnDiff( path, diff );
                }

                /// <summary>
                /// Ties the lifetime of an outside resource to this entry; it is disposed together
                /// with the entry.
                /// </summary>
                public void RegisterLinkedDisposable( IDisposable disposable )
                {
                    _linkedDisposables.Add( disposable );
                }
                
                private AtomicObservableProperty< Color > Color_ { get; }
                public IObservableProperty< Color > Color => Color_;

                private MapCollection< IAction > Actions_ { get; }
                public IComplexCollection< IAction > Actions => Actions_;

                public IObservable< System.Reactive.Unit > WhenChangeHappens { get; }
            }
#endif
            public interface IHeader : IEntity, IDisposable
            {
                IObservableProperty< Color > Color { get; }
                IComplexCollection< IAction > Actions { get; }

            }
            
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IPlaylistItem.Types.cs
            /// <summary>
            /// Placeholder entry. Its only field is an optional nested playlist item, so
            /// placeholders can hold another entry of any kind, including another placeholder.
            /// </summary>
            internal sealed class Placeholder : IPlaceholder, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                private LoroMap _map;

                public LoroMap LoroMap => _map;
                public void UpdateMap( LoroMap value )
                {
                    _map = value;
                    LinkedData_.UpdateMap( _map );
                }
                public void UpdateMapOnInternalMapUpdate( LoroMap value )
                {
                    _map = value;
                    LinkedData_.UpdateMapOnInternalMapUpdate( _map );
                }

                readonly CompositeDisposable _linkedDisposables = [];
                
                internal Placeholder() 
                    : this( new() )
                { }

                /// <summary>
                /// _map is set before LinkedData_ is built from LoroMap.
                /// </summary>
                internal Placeholder( LoroMap values )
                {
                    _map = values;
                    // Optional, so a placeholder with nothing linked has no value under this key.
                    LinkedData_ = new OptionalComplexObservableProperty< IPlaylistItem >( "linked_data__1", LoroMap, new EntityFactory() );
                    WhenChangeHappens = Observable.Merge(
                        LinkedData_.WhenChangeHappens
                    );
                }

                public void Dispose()
                {
                    LinkedData_.Dispose();
                    LoroMap.Dispose();
                    _linkedDisposables.Dispose();
                }

                public void OnDiff( ReadOnlySpan< PathItem > path, Diff diff )
                {
                    LinkedData_.OnDiff( path, diff );
                }

                public void RegisterLinkedDisposable( IDisposable disposable )
                {
                    _linkedDisposables.Add( disposable );
                }
                
                private OptionalComplexObservableProperty< IPlaylistItem > LinkedData_ { get; }
                public IComplexObservableProperty< IPlaylistItem > LinkedData => LinkedData_;

                public IObservable< System.Reactive.Unit > WhenChangeHappens { get; }
            }
#endif
            public interface IPlaceholder : IEntity, IDisposable
            {
                IComplexObservableProperty< IPlaylistItem > LinkedData { get; }

            }
            
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IPlaylistItem.Types.cs
            /// <summary>
            /// Entry imported from a service plan. It holds the plan item plus an optional linked
            /// playlist item.
            /// </summary>
            internal sealed class VelreRel : IVelreRel, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                private LoroMap _map;

                public LoroMap LoroMap => _map;
                public void UpdateMap( LoroMap value )
                {
                    _map = value;
                    Item_.UpdateMap( _map );
                    LinkedData_.UpdateMap( _map );
                }
                public void UpdateMapOnInternalMapUpdate( LoroMap value )
                {
                    _map = value;
                    Item_.UpdateMapOnInternalMapUpdate( _map );
                    LinkedData_.UpdateMapOnInternalMapUpdate( _map );
                }

                readonly CompositeDisposable _linkedDisposables = [];
                
                internal VelreRel() 
                    : this( new() )
                { }

                /// <summary>
                /// _map is set first because both properties are built from LoroMap.
                /// </summary>
                internal VelreRel( LoroMap values )
                {
                    _map = values;
                    // Unlike LinkedData, the plan item is not optional.
                    Item_ = new ComplexObservableProperty< IVelreRelPlan.Types.IPlanItem >( "item__1", LoroMap, new EntityFactory() );
                    LinkedData_ = new OptionalComplexObservableProperty< IPlaylistItem >( "linked_data__2", LoroMap, new EntityFactory() );
                    WhenChangeHappens = Observable.Merge(
                        Item_.WhenChangeHappens,
                        LinkedData_.WhenChangeHappens
                    );
                }

                public void Dispose()
                {
                    Item_.Dispose();
                    LinkedData_.Dispose();
                    LoroMap.Dispose();
                    _linkedDisposables.Dispose();
                }

                public void OnDiff( ReadOnlySpan< PathItem > path, Diff diff )
                {
                    Item_.OnDiff( path, diff );
                    LinkedData_.OnDiff( path, diff );
                }

                public void RegisterLinkedDisposable( IDisposable disposable )
                {
                    _linkedDisposables.Add( disposable );
                }
                
                private ComplexObservableProperty< IVelreRelPlan.Types.IPlanItem > Item_ { get; }
                public IComplexObservableProperty< IVelreRelPlan.Types.IPlanItem > Item => Item_;

                private OptionalComplexObservableProperty< IPlaylistItem > LinkedData_ { get; }
                public IComplexObservableProperty< IPlaylistItem > LinkedData => LinkedData_;

                public IObservable< System.Reactive.Unit > WhenChangeHappens { get; }
            }
#endif
            public interface IVelreRel : IEntity, IDisposable
            {
                IComplexObservableProperty< IVelreRelPlan.Types.IPlanItem > Item { get; }
                IComplexObservableProperty< IPlaylistItem > LinkedData { get; }

            }
            
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IPlaylistItem.Types.cs
            /// <summary>
            /// Presentation entry with document location, chosen arrangement, output destination,
            /// user key and arrangement name.
            /// </summary>
            internal sealed class Presentation : IPresentation, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                private LoroMap _map;

                public LoroMap LoroMap => _map;
                /// <summary>
                /// Each of the five properties must be rebound here. Keep this list, the one in
                /// UpdateMapOnInternalMapUpdate, Dispose, OnDiff and the merge in the constructor
                /// in step when fields change.
                /// </summary>
                public void UpdateMap( LoroMap value )
                {
                    _map = value;
                    DocumentPath_.UpdateMap( _map );
                    Arrangement_.UpdateMap( _map );
                    ContentDestination_.UpdateMap( _map );
                    UserMusicKey_.UpdateMap( _map );
                    ArrangementName_.UpdateMap( _map );
                }
                public void UpdateMapOnInternalMapUpdate( LoroMap value )
                {
                    _map = value;
                    DocumentPath_.UpdateMapOnInternalMapUpdate( _map );
                    Arrangement_.UpdateMapOnInternalMapUpdate( _map );
                    ContentDestination_.UpdateMapOnInternalMapUpdate( _map );
                    UserMusicKey_.UpdateMapOnInternalMapUpdate( _map );
                    ArrangementName_.UpdateMapOnInternalMapUpdate( _map );
                }

                readonly CompositeDisposable _linkedDisposables = [];
                
                internal Presentation() 
                    : this( new() )
                { }

                /// <summary>
                /// _map is set first because every property below is built from LoroMap.
                /// </summary>
                internal Presentation( LoroMap values )
                {
                    _map = values;
                    DocumentPath_ = new AtomicObservableProperty< Url >( "document_path__1", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize );
                    // Nullable Guid: no value means no arrangement is chosen.
                    Arrangement_ = new OptionalGuidObservableProperty( "arrangement__2", LoroMap );
                    ContentDestination_ = new EnumObservableProperty< IAction.Types.ContentDestination >( "content_destination__3", LoroMap );
                    // Optional; an absent key means no user-chosen music key.
                    UserMusicKey_ = new OptionalComplexObservableProperty< IMusicKeyScale >( "user_music_key__4", LoroMap, new EntityFactory() );
                    ArrangementName_ = new StringObservableProperty( "arrangement_name__5", LoroMap );
                    WhenChangeHappens = Observable.Merge(
                        DocumentPath_.WhenChangeHappens,
                        Arrangement_.WhenChangeHappens,
                        ContentDestination_.WhenChangeHappens,
                        UserMusicKey_.WhenChangeHappens,
                        ArrangementName_.WhenChangeHappens
                    );
                }

                /// <summary>
                /// Properties first, then the map they were bound to, then linked disposables.
                /// </summary>
                public void Dispose()
                {
                    DocumentPath_.Dispose();
                    Arrangement_.Dispose();
                    ContentDestination_.Dispose();
                    UserMusicKey_.Dispose();
                    ArrangementName_.Dispose();
                    LoroMap.Dispose();
                    _linkedDisposables.Dispose();
                }

                public void OnDiff( ReadOnlySpan< PathItem > path, Diff diff )
                {
                    DocumentPath_.OnDiff( path, diff );
                    Arrangement_.OnDiff( path, diff );
                    ContentDestination_.OnDiff( path, diff );
                    UserMusicKey_.OnDiff( path, diff );
                    ArrangementName_.OnDiff( path, diff );
                }

                public void RegisterLinkedDisposable( IDisposable disposable )
                {
                    _linkedDisposables.Add( disposable );
                }
                
                private AtomicObservableProperty< Url > DocumentPath_ { get; }
                public IObservableProperty< Url > DocumentPath => DocumentPath_;

                private OptionalGuidObservableProperty Arrangement_ { get; }
                public IObservableProperty< Guid? > Arrangement => Arrangement_;

                private EnumObservableProperty< IAction.Types.ContentDestination > ContentDestination_ { get; }
                public IObservableProperty< IAction.Types.ContentDestination > ContentDestination => ContentDestination_;

                private OptionalComplexObservableProperty< IMusicKeyScale > UserMusicKey_ { get; }
                public IComplexObservableProperty< IMusicKeyScale > UserMusicKey => UserMusicKey_;

                private StringObservableProperty ArrangementName_ { get; }
                public IObservableProperty< string > ArrangementName => ArrangementName_;

                public IObservable< System.Reactive.Unit > WhenChangeHappens { get; }
            }
#endif
            public partial interface IPresentation : IEntity, IDisposable
            {
                IObservableProperty< Url > DocumentPath { get; }
                IObservableProperty< Guid? > Arrangement { get; }
                IObservableProperty< IAction.Types.ContentDestination > ContentDestination { get; }
                IComplexObservableProperty< IMusicKeyScale > UserMusicKey { get; }
                IObservableProperty< string > ArrangementName { get; }

            }
            
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IPlaylistItem.Types.cs
            internal class ItemTypeFactory : IUnionValueFactory< IItemType >
            {
                /// <summary>
                /// Maps the "__tag" entry of a shared map to the matching union case. Each tag
                /// string is also the key its case stores its payload under, so a tag must change
                /// together with the key in that case's constructor and its InitializeMap. An
                /// unrecognised tag yields null rather than throwing, so callers get null for any
                /// case this side does not know, including tags written by another peer.
                /// </summary>
                public IItemType CreateInstance( LoroMap map ) => map.Get( "__tag" ).ToStringValue() switch
                {
                    "header__3" => new IItemType.Header( map ),
                    "presentation__4" => new IItemType.Presentation( map ),
                    "cue__5" => new IItemType.Cue( map ),
                    "velrerel__6" => new IItemType.VelreRel( map ),
                    "placeholder__8" => new IItemType.Placeholder( map ),
                    _ => null!,
                };

                /// <summary>
                /// The key read by CreateInstance and written by CreateDefault and every
                /// InitializeMap; all of them must use the same string.
                /// </summary>
                public string SelectionKey => "__tag";
                /// <summary>
                /// Writes the "header__3" tag into the given map before building the case, so the
                /// map already names its case when the Header wraps it. A later CreateInstance on
                /// the same map then picks Header again.
                /// </summary>
                public IItemType CreateDefault( LoroMap map ) 
                {
                    map.Insert( "__tag", "header__3".ToLoroValueLike() ); return new IItemType.Header( map );
                }
            }
#endif
            /// <summary>
            /// Tagged union of entry kinds. Each case keeps the "__tag" value and its payload in
            /// the same map, with the payload stored under a key equal to the tag.
            /// </summary>
            public partial interface IItemType : IEntity, IDisposable
            {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IPlaylistItem.Types.cs
                internal class Header : IHeader, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    private LoroMap _map;

                    /// <summary>
                    /// A new case map gets its tag at once so the factory can recognise it before
                    /// any payload is set.
                    /// </summary>
                    private static LoroMap InitializeMap()
                    {
                        var map = new LoroMap();
                        map.Insert( "__tag", "header__3".ToLoroValueLike() );
                        return map;
                    }
                    internal Header() : this( InitializeMap() ) { }
                    /// <summary>
                    /// Wraps an existing map; the tag is expected to be present already, as only
                    /// the parameterless constructor writes it.
                    /// </summary>
                    internal Header( LoroMap values )
                    {
                        _map = values;
                        _Header_ = new ComplexObservableProperty< IPlaylistItem.Types.IHeader >( "header__3", LoroMap, new EntityFactory() );
                    }

                    public LoroMap LoroMap => _map;
                    public void UpdateMap( LoroMap value )
                    {
                        _map = value;
                        _Header_.UpdateMap( _map );
                    }
                    public void UpdateMapOnInternalMapUpdate( LoroMap value )
                    {
                        _map = value;
                        _Header_.UpdateMapOnInternalMapUpdate( _map );
                    }

                    /// <summary>
                    /// The case disposes only its payload property and its map; linked disposables
                    /// belong to the payload and go with it.
                    /// </summary>
                    public void Dispose()
                    {
                        _Header_.Dispose();
                        LoroMap.Dispose();
                    }

                    public void OnDiff( ReadOnlySpan< PathItem > path, Diff diff )
                    {
                        _Header_.OnDiff( path, diff );
                    }

                    /// <summary>
                    /// Forwards to the payload, so a payload must be present; the case itself keeps
                    /// no list of linked disposables.
                    /// </summary>
                    public void RegisterLinkedDisposable( IDisposable disposable )
                    {
                        _Header_.Value.RegisterLinkedDisposable( disposable );
                    }
                    
                    public IObservable< System.Reactive.Unit > WhenChangeHappens => _Header_.WhenChangeHappens;
                    public IObservable< IPlaylistItem.Types.IHeader > WhenValueChanges => _Header_.WhenValueChanges;
                    public IPlaylistItem.Types.IHeader Value => _Header_.Value;
                    /// <summary>
                    /// Replaces the header payload under the "header__3" key; the tag stays as it
                    /// is.
                    /// </summary>
                    public void Set( IPlaylistItem.Types.IHeader value ) { _Header_.Set( value ); }
                    
                    private ComplexObservableProperty< IPlaylistItem.Types.IHeader > _Header_ { get; }
                }
#endif
                public interface IHeader : IItemType, global::Pro.Entity.Properties.IObservableProperty< Pro.Entity.IPlaylistItem.Types.IHeader >
                {
                }
                
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IPlaylistItem.Types.cs
                /// <summary>
                /// Presentation case of the union; payload lives under "presentation__4", the same
                /// string as its tag.
                /// </summary>
                internal class Presentation : IPresentation, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    private LoroMap _map;

                    private static LoroMap InitializeMap()
                    {
                        var map = new LoroMap();
                        map.Insert( "__tag", "presentation__4".ToLoroValueLike() );
                        return map;
                    }
                    internal Presentation() : this( InitializeMap() ) { }
                    internal Presentation( LoroMap values )
                    {
                        _map = values;
                        _Presentation_ = new ComplexObservableProperty< IPlaylistItem.Types.IPresentation >( "presentation__4", LoroMap, new EntityFactory() );
                    }

                    public LoroMap LoroMap => _map;
                    public void UpdateMap( LoroMap value )
                    {
                        _map = value;
                        _Presentation_.UpdateMap( _map );
                    }
                    public void UpdateMapOnInternalMapUpdate( LoroMap value )
                    {
                        _map = value;
                        _Presentation_.UpdateMapOnInternalMapUpdate( _map );
                    }

                    public void Dispose()
                    {
                        _Presentation_.Dispose();
                        LoroMap.Dispose();
                    }

                    public void OnDiff( ReadOnlySpan< PathItem > path, Diff diff )
                    {
                        _Presentation_.OnDiff( path, diff );
                    }

                    public void RegisterLinkedDisposable( IDisposable disposable )
                    {
                        // Requires a presentation payload to be present, as for every case.
                        _Presentation_.Value.RegisterLinkedDisposable( disposable );
                    }
                    
                    public IObservable< System.Reactive.Unit > WhenChangeHappens => _Presentation_.WhenChangeHappens;
                    public IObservable< IPlaylistItem.Types.IPresentation > WhenValueChanges => _Presentation_.WhenValueChanges;
                    public IPlaylistItem.Types.IPresentation Value => _Presentation_.Value;
                    public void Set( IPlaylistItem.Types.IPresentation value ) { _Presentation_.Set( value ); }
                    
                    private ComplexObservableProperty< IPlaylistItem.Types.IPresentation > _Presentation_ { get; }
                }
#endif
                public interface IPresentation : IItemType, global::Pro.Entity.Properties.IObservableProperty< Pro.Entity.IPlaylistItem.Types.IPresentation >
                {
                }
                
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IPlaylistItem.Types.cs
                /// <summary>
                /// Cue case; payload under "cue__5", matching its tag.
                /// </summary>
                internal class Cue : ICue, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    private LoroMap _map;

                    private static LoroMap InitializeMap()
                    {
                        var map = new LoroMap();
                        map.Insert( "__tag", "cue__5".ToLoroValueLike() );
                        return map;
                    }
                    internal Cue() : this( InitializeMap() ) { }
                    internal Cue( LoroMap values )
                    {
                        _map = values;
                        _Cue_ = new ComplexObservableProperty< Pro.Entity.ICue >( "cue__5", LoroMap, new EntityFactory() );
                    }

                    public LoroMap LoroMap => _map;
                    public void UpdateMap( LoroMap value )
                    {
                        _map = value;
                        _Cue_.UpdateMap( _map );
                    }
                    public void UpdateMapOnInternalMapUpdate( LoroMap value )
                    {
                        _map = value;
                        _Cue_.UpdateMapOnInternalMapUpdate( _map );
                    }

                    public void Dispose()
                    {
                        _Cue_.Dispose();
                        LoroMap.Dispose();
                    }

                    public void OnDiff( ReadOnlySpan< PathItem > path, Diff diff )
                    {
                        _Cue_.OnDiff( path, diff );
                    }

                    public void RegisterLinkedDisposable( IDisposable disposable )
                    {
                        // Requires a cue payload to be present.
                        _Cue_.Value.RegisterLinkedDisposable( disposable );
                    }
                    
                    public IObservable< System.Reactive.Unit > WhenChangeHappens => _Cue_.WhenChangeHappens;
                    public IObservable< Pro.Entity.ICue > WhenValueChanges => _Cue_.WhenValueChanges;
                    public Pro.Entity.ICue Value => _Cue_.Value;
                    public void Set( Pro.Entity.ICue value ) { _Cue_.Set( value ); }
                    
                    private ComplexObservableProperty< Pro.Entity.ICue > _Cue_ { get; }
                }
#endif
                public interface ICue : IItemType, global::Pro.Entity.Properties.IObservableProperty< Pro.Entity.ICue >
                {
                }
                
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IPlaylistItem.Types.cs
                /// <summary>
                /// Service-plan case; payload under "velrerel__6", matching its tag.
                /// </summary>
                internal class VelreRel : IVelreRel, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    private LoroMap _map;

                    private static LoroMap InitializeMap()
                    {
                        var map = new LoroMap();
                        map.Insert( "__tag", "velrerel__6".ToLoroValueLike() );
                        return map;
                    }
                    internal VelreRel() : this( InitializeMap() ) { }
                    internal VelreRel( LoroMap values )
                    {
                        _map = values;
                        _VelreRel_ = new ComplexObservableProperty< IPlaylistItem.Types.IVelreRel >( "velrerel__6", LoroMap, new EntityFactory() );
                    }

                    public LoroMap LoroMap => _map;
                    public void UpdateMap( LoroMap value )
                    {
                        _map = value;
                        _VelreRel_.UpdateMap( _map );
                    }
                    public void UpdateMapOnInternalMapUpdate( LoroMap value )
                    {
                        _map = value;
                        _VelreRel_.UpdateMapOnInternalMapUpdate( _map );
                    }

                    public void Dispose()
                    {
                        _VelreRel_.Dispose();
                        LoroMap.Dispose();
                    }

                    public void OnDiff( ReadOnlySpan< PathItem > path, Diff diff )
                    {
                        _VelreRel_.OnDiff( path, diff );
                    }

                    public void RegisterLinkedDisposable( IDisposable disposable )
                    {
                        // Requires a payload to be present.
                        _VelreRel_.Value.RegisterLinkedDisposable( disposable );
                    }
                    
                    public IObservable< System.Reactive.Unit > WhenChangeHappens => _VelreRel_.WhenChangeHappens;
                    public IObservable< IPlaylistItem.Types.IVelreRel > WhenValueChanges => _VelreRel_.WhenValueChanges;
                    public IPlaylistItem.Types.IVelreRel Value => _VelreRel_.Value;
                    public void Set( IPlaylistItem.Types.IVelreRel value ) { _VelreRel_.Set( value ); }
                    
                    private ComplexObservableProperty< IPlaylistItem.Types.IVelreRel > _VelreRel_ { get; }
                }
#endif
                public interface IVelreRel : IItemType, global::Pro.Entity.Properties.IObservableProperty< Pro.Entity.IPlaylistItem.Types.IVelreRel >
                {
                }
                
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IPlaylistItem.Types.cs
                /// <summary>
                /// Placeholder case; payload under "placeholder__8", matching its tag.
                /// </summary>
                internal class Placeholder : IPlaceholder, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    private LoroMap _map;

                    private static LoroMap InitializeMap()
                    {
                        var map = new LoroMap();
                        map.Insert( "__tag", "placeholder__8".ToLoroValueLike() );
                        return map;
                    }
                    internal Placeholder() : this( InitializeMap() ) { }
                    internal Placeholder( LoroMap values )
                    {
                        _map = values;
                        _Placeholder_ = new ComplexObservableProperty< IPlaylistItem.Types.IPlaceholder >( "placeholder__8", LoroMap, new EntityFactory() );
                    }

                    public LoroMap LoroMap => _map;
                    public void UpdateMap( LoroMap value )
                    {
                        _map = value;
                        _Placeholder_.UpdateMap( _map );
                    }
                    public void UpdateMapOnInternalMapUpdate( LoroMap value )
                    {
                        _map = value;
                        _Placeholder_.UpdateMapOnInternalMapUpdate( _map );
                    }

                    public void Dispose()
                    {
                        _Placeholder_.Dispose();
                        LoroMap.Dispose();
                    }

                    public void OnDiff( ReadOnlySpan< PathItem > path, Diff diff )
                    {
                        _Placeholder_.OnDiff( path, diff );
                    }

                    public void RegisterLinkedDisposable( IDisposable disposable )
                    {
                        // Requires a placeholder payload to be present.
                        _Placeholder_.Value.RegisterLinkedDisposable( disposable );
                    }
                    
                    public IObservable< System.Reactive.Unit > WhenChangeHappens => _Placeholder_.WhenChangeHappens;
                    public IObservable< IPlaylistItem.Types.IPlaceholder > WhenValueChanges => _Placeholder_.WhenValueChanges;
                    public IPlaylistItem.Types.IPlaceholder Value => _Placeholder_.Value;
                    public void Set( IPlaylistItem.Types.IPlaceholder value ) { _Placeholder_.Set( value ); }
                    
                    private ComplexObservableProperty< IPlaylistItem.Types.IPlaceholder > _Placeholder_ { get; }
                }
#endif
                public interface IPlaceholder : IItemType, global::Pro.Entity.Properties.IObservableProperty< Pro.Entity.IPlaylistItem.Types.IPlaceholder >
                {
                }
            }
        }
    }
}
