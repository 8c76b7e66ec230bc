using System;
using System.Collections.Generic;
using Pro.Entity.Factory;
using Pro.Entity.Extensions;
using Pro.Entity.Collections;
using Pro.Loro;
using Pro.Entity.Properties;

namespace Pro.Entity
{
    /// <summary>
    /// Represents a single <i>Presentation</i> document.
    /// </summary>
    public partial interface IPresentation : IEntity
    {
        IObservableProperty<Guid> Uuid { get; }

        IObservableProperty<string> Name { get; }

        IObservableProperty<string> Notes { get; }

        IComplexObservableProperty<IBackground> Background { get; }

        IObservableProperty<Url> ChordChart { get; }

        IObservableProperty<Guid?> SelectedArrangement { get; }

        IComplexCollection<Types.IArrangement> Arrangements { get; }

#if LEGACY_ENTITY_GENERATION // member of the older generation; the built class has no CueGroups
        IComplexCollection<Types.ICueGroup> CueGroups { get; }
#endif

        IKeyedCollection<Guid, ICue> Cues { get; }

        IComplexObservableProperty<Types.IRalvavia> Ralvavia { get; }

        IComplexObservableProperty<Types.IBibleReference> BibleReference { get; }

        IComplexObservableProperty<Types.ITimeline> Timeline { get; }

        IComplexObservableProperty<ITransition> Transition { get; }

        IObservableProperty<IAction.Types.ContentDestination> ContentDestination { get; }

        IComplexObservableProperty<Types.IMultiTracksLicensing> MultiTracksLicensing { get; }

#if LEGACY_ENTITY_GENERATION // member of the older generation; the built class has no MusicKey
        IObservableProperty<string> MusicKey { get; }
#endif

        IComplexObservableProperty<Types.IMusic> Music { get; }

        IComplexObservableProperty<Types.ISlideShow> SlideShow { get; }

        public partial class Types
        {
        }
    }

    public partial interface IPresentation
    {
        public partial class Types
        {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Arrangement.cs
            internal sealed class Arrangement : IArrangement, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                private Pro.Loro.LoroMap _map;

                public Pro.Loro.LoroMap LoroMap => _map;

                /// <summary>
                /// Rebinds this entity and each of its properties to a new backing map; every
                /// property must be passed the same map or reads and writes would go to different
                /// places.
                /// </summary>
                public void UpdateMap(Pro.Loro.LoroMap value)
                {
                    _map = value;
                
                    Uuid_.UpdateMap(_map);
                
                    Name_.UpdateMap(_map);
                
                    GroupIdentifiers_.UpdateMap(_map);
                }
            
                /// <summary>
                /// Same rebinding as UpdateMap but through the properties' internal-update path,
                /// used when the backing map is replaced from inside the document rather than by
                /// the caller.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                {
                    _map = value;
                
                    Uuid_.UpdateMapOnInternalMapUpdate(_map);
                
                    Name_.UpdateMapOnInternalMapUpdate(_map);
                
                    GroupIdentifiers_.UpdateMapOnInternalMapUpdate(_map);
                }

                /// <summary>
                /// A new arrangement owns a fresh, empty map until it is attached to a document.
                /// </summary>
                public Arrangement() : this(new Pro.Loro.LoroMap()) { }
                
                private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;

                public Arrangement(Pro.Loro.LoroMap values)
                {
                    _map = values;
                    
                    // Map keys carry a numeric suffix; the key strings are the stored field names,
                    // so renaming them would leave existing documents' values unread.
                    Uuid_ = new GuidObservableProperty("uuid__1", LoroMap);
                    Name_ = new OptionalStringObservableProperty("name__2", LoroMap);
                    GroupIdentifiers_ = new GuidCollection(LoroMap, "group_identifiers__3");

                    _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                    // One stream that fires whenever any field of the arrangement changes; it
                    // completes only as the merged sources do.
                    WhenChangeHappens = System.Reactive.Linq.Observable.Merge([
                            Uuid_.WhenChangeHappens,
                            Name_.WhenChangeHappens,
                            GroupIdentifiers_.WhenChangeHappens,
                        ]);
            }
            
            /// <summary>
            /// Properties are disposed before the map they read from, and linked disposables last,
            /// so no property is left holding a disposed map while still in use.
            /// </summary>
            public void Dispose()
            {
                Uuid_.Dispose();
                Name_.Dispose();
                GroupIdentifiers_.Dispose();
                
                LoroMap.Dispose();
                
                _linkedDisposables.Dispose();
            }
            
            /// <summary>
            /// Each diff is offered to every field; each field is expected to ignore paths that are
            /// not its own.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
            {
                Uuid_.OnDiff(path, diff);
                
                Name_.OnDiff(path, diff);
                
                GroupIdentifiers_.OnDiff(path, diff);
            }
            
            /// <summary>
            /// Lets outside subscriptions be tied to this entity's lifetime; they are disposed
            /// along with it.
            /// </summary>
            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }
            
                private readonly GuidObservableProperty Uuid_;
                /// <summary>
                /// Unique identifier for a <i>Arrangement</i>.
                /// </summary>
                public IObservableProperty<Guid> Uuid => Uuid_;

                private readonly OptionalStringObservableProperty Name_;
                /// <summary>
                /// Name for a <i>Arrangement</i>.
                /// </summary>
                public IObservableProperty<string?> Name => Name_;

                private readonly GuidCollection GroupIdentifiers_;
                /// <summary>
                /// Unique identifiers for groups that are in this <i>Arrangement</i>.
                /// </summary>
                public Entity.Collections.ICollection<Guid> GroupIdentifiers => GroupIdentifiers_;

                    public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
                }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Arrangement.cs
            /// <summary>
            /// A Bible passage reference stored as one document map with six fields.
            /// </summary>
            internal sealed class BibleReference : IBibleReference, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                private Pro.Loro.LoroMap _map;

                public Pro.Loro.LoroMap LoroMap => _map;

                public void UpdateMap(Pro.Loro.LoroMap value)
                {
                    _map = value;
                
                    BookIndex_.UpdateMap(_map);
                
                    BookName_.UpdateMap(_map);
                
                    ChapterRange_.UpdateMap(_map);
                
                    VerseRange_.UpdateMap(_map);
                
                    TranslationName_.UpdateMap(_map);
                
                    TranslationInternalAbbreviation_.UpdateMap(_map);
                }
            
                public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                {
                    _map = value;
                
                    BookIndex_.UpdateMapOnInternalMapUpdate(_map);
                
                    BookName_.UpdateMapOnInternalMapUpdate(_map);
                
                    ChapterRange_.UpdateMapOnInternalMapUpdate(_map);
                
                    VerseRange_.UpdateMapOnInternalMapUpdate(_map);
                
                    TranslationName_.UpdateMapOnInternalMapUpdate(_map);
                
                    TranslationInternalAbbreviation_.UpdateMapOnInternalMapUpdate(_map);
                }

                public BibleReference() : this(new Pro.Loro.LoroMap()) { }
                
                private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;

                public BibleReference(Pro.Loro.LoroMap values)
                {
                    _map = values;
                    
                    BookIndex_ = new UintObservableProperty("book_index__1", LoroMap);
                    BookName_ = new OptionalStringObservableProperty("book_name__2", LoroMap);
                    // Ranges are stored atomically through IntRangeExtension's Serialize and
                    // Deserialize, so a chapter range is replaced as a whole rather than merged
                    // field by field.
                    ChapterRange_ = new AtomicObservableProperty<Pro.Entity.IntRange>("chapter_range__3", LoroMap, Pro.Entity.IntRangeExtension.Deserialize, Pro.Entity.IntRangeExtension.Serialize);
                    VerseRange_ = new AtomicObservableProperty<Pro.Entity.IntRange>("verse_range__4", LoroMap, Pro.Entity.IntRangeExtension.Deserialize, Pro.Entity.IntRangeExtension.Serialize);
                    TranslationName_ = new OptionalStringObservableProperty("translation_name__5", LoroMap);
                    // The key suffix jumps from 5 to 7; suffixes are stored key names, so they
                    // must not be renumbered to fill the gap.
                    TranslationInternalAbbreviation_ = new OptionalStringObservableProperty("translation_internal_abbreviation__7", LoroMap);

                    _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                    WhenChangeHappens = System.Reactive.Linq.Observable.Merge([
                            BookIndex_.WhenChangeHappens,
                            BookName_.WhenChangeHappens,
                            ChapterRange_.WhenChangeHappens,
                            VerseRange_.WhenChangeHappens,
                            TranslationName_.WhenChangeHappens,
                            TranslationInternalAbbreviation_.WhenChangeHappens,
                        ]);
            }
            
            public void Dispose()
            {
                BookIndex_.Dispose();
                BookName_.Dispose();
                ChapterRange_.Dispose();
                VerseRange_.Dispose();
                TranslationName_.Dispose();
                TranslationInternalAbbreviation_.Dispose();
                
                // The map is disposed after every property that reads from it.
                LoroMap.Dispose();
                
                _linkedDisposables.Dispose();
            }
            
            public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
            {
                BookIndex_.OnDiff(path, diff);
                
                BookName_.OnDiff(path, diff);
                
                ChapterRange_.OnDiff(path, diff);
                
                VerseRange_.OnDiff(path, diff);
                
                TranslationName_.OnDiff(path, diff);
                
                TranslationInternalAbbreviation_.OnDiff(path, diff);
            }
            
            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }
            
                private readonly UintObservableProperty BookIndex_;
                /// <summary>
                /// Book index for the selected book of the <i>Bible</i>.
                /// </summary>
                public IObservableProperty<uint> BookIndex => BookIndex_;

                private readonly OptionalStringObservableProperty BookName_;
                /// <summary>
                /// Book name for the selected book of the <i>Bible</i>.
                /// This is <i>internal name</i> of the <i>Bible book</i>, not the <i>translated name</i> of the book.
                /// </summary>
                public IObservableProperty<string?> BookName => BookName_;

                private readonly AtomicObservableProperty<Pro.Entity.IntRange> ChapterRange_;
                /// <summary>
                /// Range of chapters for the selected book of the <i>Bible</i>.
                /// </summary>
                public IObservableProperty<Pro.Entity.IntRange> ChapterRange => ChapterRange_;

                private readonly AtomicObservableProperty<Pro.Entity.IntRange> VerseRange_;
                /// <summary>
                /// Range of verses for the selected chapter of the <i>Bible</i>.
                /// </summary>
                public IObservableProperty<Pro.Entity.IntRange> VerseRange => VerseRange_;

                private readonly OptionalStringObservableProperty TranslationName_;
                /// <summary>
                /// Translated name of the selected book of the <i>Bible</i>.
                /// </summary>
                /// <remarks>
                /// This <i>Bible</i> reference may be translated to another <i>Presentation</i> if the version of the <i>Bible</i> does not exist.
                /// </remarks>
                public IObservableProperty<string?> TranslationName => TranslationName_;

                private readonly OptionalStringObservableProperty TranslationInternalAbbreviation_;
                /// <summary>
                /// Translated abbreviated name of the selected book of the <i>Bible</i>.
                /// </summary>
                /// <remarks>
                /// This <i>Bible</i> reference may be translated to another <i>Presentation</i> if the version of the <i>Bible</i> does not exist.
                /// </remarks>
                public IObservableProperty<string?> TranslationInternalAbbreviation => TranslationInternalAbbreviation_;

                    public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
                }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Arrangement.cs
            internal sealed class Ralvavia : IRalvavia, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                private Pro.Loro.LoroMap _map;

                public Pro.Loro.LoroMap LoroMap => _map;

                public void UpdateMap(Pro.Loro.LoroMap value)
                {
                    _map = value;
                
                    Author_.UpdateMap(_map);
                
                    ArtistCredits_.UpdateMap(_map);
                
                    SongTitle_.UpdateMap(_map);
                
                    Publisher_.UpdateMap(_map);
                
                    CopyrightYear_.UpdateMap(_map);
                
                    SongNumber_.UpdateMap(_map);
                
                    Display_.UpdateMap(_map);
                
                    Album_.UpdateMap(_map);
                
                    Artwork_.UpdateMap(_map);
                }
            
                public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                {
                    _map = value;
                
                    Author_.UpdateMapOnInternalMapUpdate(_map);
                
                    ArtistCredits_.UpdateMapOnInternalMapUpdate(_map);
                
                    SongTitle_.UpdateMapOnInternalMapUpdate(_map);
                
                    Publisher_.UpdateMapOnInternalMapUpdate(_map);
                
                    CopyrightYear_.UpdateMapOnInternalMapUpdate(_map);
                
                    SongNumber_.UpdateMapOnInternalMapUpdate(_map);
                
                    Display_.UpdateMapOnInternalMapUpdate(_map);
                
                    Album_.UpdateMapOnInternalMapUpdate(_map);
                
                    Artwork_.UpdateMapOnInternalMapUpdate(_map);
                }

                public Ralvavia() : this(new Pro.Loro.LoroMap()) { }
                
                private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;

                public Ralvavia(Pro.Loro.LoroMap values)
                {
                    _map = values;
                    
                    Author_ = new OptionalStringObservableProperty("author__1", LoroMap);
                    ArtistCredits_ = new OptionalStringObservableProperty("artist_credits__2", LoroMap);
                    SongTitle_ = new OptionalStringObservableProperty("song_title__3", LoroMap);
                    Publisher_ = new OptionalStringObservableProperty("publisher__4", LoroMap);
                    // The year and song number are unsigned, so a missing value reads as the
                    // property's default rather than a negative marker.
                    CopyrightYear_ = new UintObservableProperty("copyright_year__5", LoroMap);
                    SongNumber_ = new UintObservableProperty("song_number__6", LoroMap);
                    Display_ = new BoolObservableProperty("display__7", LoroMap);
                    Album_ = new OptionalStringObservableProperty("album__8", LoroMap);
                    // The artwork is held as raw bytes inside the shared map and may be null.
                    Artwork_ = new OptionalBytesObservableProperty("artwork__9", LoroMap);

                    _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                    WhenChangeHappens = System.Reactive.Linq.Observable.Merge([
                            Author_.WhenChangeHappens,
                            ArtistCredits_.WhenChangeHappens,
                            SongTitle_.WhenChangeHappens,
                            Publisher_.WhenChangeHappens,
                            CopyrightYear_.WhenChangeHappens,
                            SongNumber_.WhenChangeHappens,
                            Display_.WhenChangeHappens,
                            Album_.WhenChangeHappens,
                            Artwork_.WhenChangeHappens,
                        ]);
                }
            
                public void Dispose()
                {
                    Author_.Dispose();
                    ArtistCredits_.Dispose();
                    SongTitle_.Dispose();
                    Publisher_.Dispose();
                    CopyrightYear_.Dispose();
                    SongNumber_.Dispose();
                    Display_.Dispose();
                    Album_.Dispose();
                    Artwork_.Dispose();
                    
                    LoroMap.Dispose();
                    
                    _linkedDisposables.Dispose();
                }
                
                public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
                {
                    Author_.OnDiff(path, diff);
                    
                    ArtistCredits_.OnDiff(path, diff);
                    
                    SongTitle_.OnDiff(path, diff);
                    
                    Publisher_.OnDiff(path, diff);
                    
                    CopyrightYear_.OnDiff(path, diff);
                    
                    SongNumber_.OnDiff(path, diff);
                    
                    Display_.OnDiff(path, diff);
                    
                    Album_.OnDiff(path, diff);
                    
                    Artwork_.OnDiff(path, diff);
                }
                
                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _linkedDisposables.Add(disposable);
                }
                
                private readonly OptionalStringObservableProperty Author_;
                /// <summary>
                /// The <i>author</i> or <i>writer</i> of the lyrics.
                /// </summary>
                public IObservableProperty<string?> Author => Author_;

                private readonly OptionalStringObservableProperty ArtistCredits_;
                /// <summary>
                /// The name of the song artist or composer.
                /// </summary>
                /// <remarks>
                /// This is used for the <i>RALVAVIA SongSelect</i> export.
                /// </remarks>
                public IObservableProperty<string?> ArtistCredits => ArtistCredits_;

                private readonly OptionalStringObservableProperty SongTitle_;
                /// <summary>
                /// The title of the song.
                /// </summary>
                /// <remarks>
                /// This is used for the <i>RALVAVIA SongSelect</i> export.
                /// </remarks>
                public IObservableProperty<string?> SongTitle => SongTitle_;

                private readonly OptionalStringObservableProperty Publisher_;
                /// <summary>
                /// The publisher of the song.
                /// </summary>
                /// <remarks>
                /// This is used for the <i>RALVAVIA SongSelect</i> export.
                /// </remarks>
                public IObservableProperty<string?> Publisher => Publisher_;

                private readonly UintObservableProperty CopyrightYear_;
                /// <summary>
                /// The year the song was copyrighted.
                /// </summary>
                /// <remarks>
                /// This is used for the <i>RALVAVIA SongSelect</i> export.
                /// </remarks>
                public IObservableProperty<uint> CopyrightYear => CopyrightYear_;

                private readonly UintObservableProperty SongNumber_;
                /// <summary>
                /// The <i>RALVAVIA song number</i> of the song.
                /// </summary>
                /// <remarks>
                /// This is used for the <i>RALVAVIA SongSelect</i> export.
                /// </remarks>
                public IObservableProperty<uint> SongNumber => SongNumber_;

                private readonly BoolObservableProperty Display_;
                /// <summary>
                /// Determines if the copyright information should be shown on a slide.
                /// </summary>
                /// <remarks>
                /// Typically, the presentation would append the copyright information to the last slide.
                /// </remarks>
                public IObservableProperty<bool> Display => Display_;

                private readonly OptionalStringObservableProperty Album_;
                /// <summary>
                /// The album the song belongs to.
                /// </summary>
                /// <remarks>
                /// This is optional and unused but is part of the <i>RALVAVIA CopyrightInfo</i> standard.
                /// </remarks>
                public IObservableProperty<string?> Album => Album_;

                private readonly OptionalBytesObservableProperty Artwork_;
                /// <summary>
                /// A byte buffer of the image for the artwork of the album.
                /// </summary>
                /// <remarks>
                /// This is optional and unused but is part of the <i>RALVAVIA CopyrightInfo</i> standard.
                /// </remarks>
                public IObservableProperty<byte[]?> Artwork => Artwork_;

                    public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
                }
#endif

#if LEGACY_ENTITY_GENERATION // map-only generation (CueGroup()/CueGroup(LoroMap)); the built Presentation keeps cue groups in CueGroupPlacements
            /// <summary>
            /// Links one group to the identifiers of the cues it holds.
            /// </summary>
            internal sealed class CueGroup : ICueGroup, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                private Pro.Loro.LoroMap _map;

                public Pro.Loro.LoroMap LoroMap => _map;

                public void UpdateMap(Pro.Loro.LoroMap value)
                {
                    _map = value;
                
                    Group_.UpdateMap(_map);
                
                    CueIdentifiers_.UpdateMap(_map);
                }
            
                public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                {
                    _map = value;
                
                    Group_.UpdateMapOnInternalMapUpdate(_map);
                
                    CueIdentifiers_.UpdateMapOnInternalMapUpdate(_map);
                }

                public CueGroup() : this(new Pro.Loro.LoroMap()) { }
                
                private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;

                public CueGroup(Pro.Loro.LoroMap values)
                {
                    _map = values;
                    
                    // The group is a nested entity built by EntityFactory inside this map under
                    // "group__1".
                    Group_ = new ComplexObservableProperty<IGroup>("group__1", LoroMap, new EntityFactory());
                    // Stores only cue identifiers; the cues themselves live elsewhere and are
                    // looked up by these Guids.
                    CueIdentifiers_ = new GuidCollection(LoroMap, "cue_identifiers__2");

                    _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                    WhenChangeHappens = System.Reactive.Linq.Observable.Merge([
                            Group_.WhenChangeHappens,
                            CueIdentifiers_.WhenChangeHappens,
                        ]);
            }
            
            public void Dispose()
            {
                Group_.Dispose();
                CueIdentifiers_.Dispose();
                
                LoroMap.Dispose();
                
                _linkedDisposables.Dispose();
            }
            
            public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
            {
                Group_.OnDiff(path, diff);
                
                CueIdentifiers_.OnDiff(path, diff);
            }
            
            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }
            
                private readonly ComplexObservableProperty<IGroup> Group_;
                /// <summary>
                /// Unique identifier for a <i>Cue Group</i>.
                /// </summary>
                public IComplexObservableProperty<IGroup> Group => Group_;

                private readonly GuidCollection CueIdentifiers_;
                /// <summary>
                /// Unique identifiers for a group's cues.
                /// </summary>
                public Entity.Collections.ICollection<Guid> CueIdentifiers => CueIdentifiers_;

                    public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
                }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IMultiTracksLicensing.cs
            /// <summary>
            /// Song licence details kept as one document map.
            /// </summary>
            internal sealed class MultiTracksLicensing : IMultiTracksLicensing, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                private Pro.Loro.LoroMap _map;

                public Pro.Loro.LoroMap LoroMap => _map;

                public void UpdateMap(Pro.Loro.LoroMap value)
                {
                    _map = value;
                
                    SongIdentifier_.UpdateMap(_map);
                
                    CustomerIdentifier_.UpdateMap(_map);
                
                    ExpirationDate_.UpdateMap(_map);
                
                    LicenseExpiration_.UpdateMap(_map);
                
                    Subscription_.UpdateMap(_map);
                }
            
                public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                {
                    _map = value;
                
                    SongIdentifier_.UpdateMapOnInternalMapUpdate(_map);
                
                    CustomerIdentifier_.UpdateMapOnInternalMapUpdate(_map);
                
                    ExpirationDate_.UpdateMapOnInternalMapUpdate(_map);
                
                    LicenseExpiration_.UpdateMapOnInternalMapUpdate(_map);
                
                    Subscription_.UpdateMapOnInternalMapUpdate(_map);
                }

                public MultiTracksLicensing() : this(new Pro.Loro.LoroMap()) { }
                
                private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;

                public MultiTracksLicensing(Pro.Loro.LoroMap values)
                {
                    _map = values;
                    
                    SongIdentifier_ = new LongObservableProperty("song_identifier__1", LoroMap);
                    CustomerIdentifier_ = new StringObservableProperty("customer_identifier__2", LoroMap);
                    // Both dates are stored atomically through TimestampExtension, so a date is
                    // always replaced whole.
                    ExpirationDate_ = new AtomicObservableProperty<Pro.Entity.Timestamp>("expiration_date__3", LoroMap, Pro.Entity.TimestampExtension.Deserialize, Pro.Entity.TimestampExtension.Serialize);
                    LicenseExpiration_ = new AtomicObservableProperty<Pro.Entity.Timestamp>("license_expiration__4", LoroMap, Pro.Entity.TimestampExtension.Deserialize, Pro.Entity.TimestampExtension.Serialize);
                    // The subscription is held as an enum whose cases are ChartPro and SlidePro.
                    Subscription_ = new EnumObservableProperty<IPresentation.Types.IMultiTracksLicensing.Types.Subscription>("subscription__5", LoroMap);

                    _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                    WhenChangeHappens = System.Reactive.Linq.Observable.Merge([
                            SongIdentifier_.WhenChangeHappens,
                            CustomerIdentifier_.WhenChangeHappens,
                            ExpirationDate_.WhenChangeHappens,
                            LicenseExpiration_.WhenChangeHappens,
                            Subscription_.WhenChangeHappens,
                        ]);
            }
            
            public void Dispose()
            {
                SongIdentifier_.Dispose();
                CustomerIdentifier_.Dispose();
                ExpirationDate_.Dispose();
                LicenseExpiration_.Dispose();
                Subscription_.Dispose();
                
                LoroMap.Dispose();
                
                _linkedDisposables.Dispose();
            }
            
            public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
            {
                SongIdentifier_.OnDiff(path, diff);
                
                CustomerIdentifier_.OnDiff(path, diff);
                
                ExpirationDate_.OnDiff(path, diff);
                
                LicenseExpiration_.OnDiff(path, diff);
                
                Subscription_.OnDiff(path, diff);
            }
            
            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }
            
                private readonly LongObservableProperty SongIdentifier_;
                /// <summary>
                /// The unique song identifier of the song for licensing to <i>MultiTracks</i>.
                /// </summary>
                public IObservableProperty<long> SongIdentifier => SongIdentifier_;

                private readonly StringObservableProperty CustomerIdentifier_;
                /// <summary>
                /// The unique customer identifier for <i>MultiTracks</i> license.
                /// </summary>
                public IObservableProperty<string> CustomerIdentifier => CustomerIdentifier_;

                private readonly AtomicObservableProperty<Pro.Entity.Timestamp> ExpirationDate_;
                /// <summary>
                /// The expiration date of the license for <i>MultiTracks</i>.
                /// </summary>
                public IObservableProperty<Pro.Entity.Timestamp> ExpirationDate => ExpirationDate_;

                private readonly AtomicObservableProperty<Pro.Entity.Timestamp> LicenseExpiration_;
                /// <summary>
                /// The expiration date of the license for <i>MultiTracks</i>.
                /// </summary>
                public IObservableProperty<Pro.Entity.Timestamp> LicenseExpiration => LicenseExpiration_;

                private readonly EnumObservableProperty<IPresentation.Types.IMultiTracksLicensing.Types.Subscription> Subscription_;
                /// <summary>
                /// The <i>MultiTracks</i> subscription.
                /// </summary>
                public IObservableProperty<IPresentation.Types.IMultiTracksLicensing.Types.Subscription> Subscription => Subscription_;

                    public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
                }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Arrangement.cs
            /// <summary>
            /// Holds the song's key both as plain names and as key-and-scale entities.
            /// </summary>
            internal sealed class Music : IMusic, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                private Pro.Loro.LoroMap _map;

                public Pro.Loro.LoroMap LoroMap => _map;

                public void UpdateMap(Pro.Loro.LoroMap value)
                {
                    _map = value;
                
                    OriginalMusicKey_.UpdateMap(_map);
                
                    UserMusicKey_.UpdateMap(_map);
                
                    Original_.UpdateMap(_map);
                
                    User_.UpdateMap(_map);
                }
            
                public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                {
                    _map = value;
                
                    OriginalMusicKey_.UpdateMapOnInternalMapUpdate(_map);
                
                    UserMusicKey_.UpdateMapOnInternalMapUpdate(_map);
                
                    Original_.UpdateMapOnInternalMapUpdate(_map);
                
                    User_.UpdateMapOnInternalMapUpdate(_map);
                }

                public Music() : this(new Pro.Loro.LoroMap()) { }
                
                private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;

                public Music(Pro.Loro.LoroMap values)
                {
                    _map = values;
                    
                    OriginalMusicKey_ = new StringObservableProperty("original_music_key__1", LoroMap);
                    UserMusicKey_ = new StringObservableProperty("user_music_key__2", LoroMap);
                    // Each key-and-scale is a nested entity built through EntityFactory in its own
                    // slot of this map.
                    Original_ = new ComplexObservableProperty<IMusicKeyScale>("original__3", LoroMap, new EntityFactory());
                    User_ = new ComplexObservableProperty<IMusicKeyScale>("user__4", LoroMap, new EntityFactory());

                    _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                    WhenChangeHappens = System.Reactive.Linq.Observable.Merge([
                            OriginalMusicKey_.WhenChangeHappens,
                            UserMusicKey_.WhenChangeHappens,
                            Original_.WhenChangeHappens,
                            User_.WhenChangeHappens,
                        ]);
                }
            
                public void Dispose()
                {
                    OriginalMusicKey_.Dispose();
                    UserMusicKey_.Dispose();
                    Original_.Dispose();
                    User_.Dispose();
                    
                    LoroMap.Dispose();
                    
                    _linkedDisposables.Dispose();
                }
                
                public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
                {
                    OriginalMusicKey_.OnDiff(path, diff);
                    
                    UserMusicKey_.OnDiff(path, diff);
                    
                    Original_.OnDiff(path, diff);
                    
                    User_.OnDiff(path, diff);
                }
                
                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _linkedDisposables.Add(disposable);
                }
                
                private readonly StringObservableProperty OriginalMusicKey_;
                /// <summary>
                /// The original music key name that was first selected or detected for this <i>Presentation</i>.
                /// </summary>
                /// <remarks>
                /// This value represents either the user’s manually assigned key or the key detected automatically by the system.
                /// </remarks>
                public IObservableProperty<string> OriginalMusicKey => OriginalMusicKey_;

                private readonly StringObservableProperty UserMusicKey_;
                /// <summary>
                /// The user-selected music key name for this <i>Presentation</i>.
                /// </summary>
                /// <remarks>
                /// This value is used when transposing or exporting the presentation. It should represent the musical key that should be used instead of the original key.
                /// </remarks>
                public IObservableProperty<string> UserMusicKey => UserMusicKey_;

                private readonly ComplexObservableProperty<IMusicKeyScale> Original_;
                /// <summary>
                /// The music key and scale for the original or detected key of this <i>Presentation</i> music.
                /// </summary>
                public IComplexObservableProperty<IMusicKeyScale> Original => Original_;

                private readonly ComplexObservableProperty<IMusicKeyScale> User_;
                /// <summary>
                /// The music key and scale for the source of this <i>Presentation</i> music.
                /// </summary>
                public IComplexObservableProperty<IMusicKeyScale> User => User_;

                    public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
                }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Arrangement.cs
            /// <summary>
            /// Timeline settings and cues kept in one document map.
            /// </summary>
            internal sealed class Timeline : ITimeline, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                private Pro.Loro.LoroMap _map;

                public Pro.Loro.LoroMap LoroMap => _map;

                public void UpdateMap(Pro.Loro.LoroMap value)
                {
                    _map = value;
                
                    Duration_.UpdateMap(_map);
                
                    Loop_.UpdateMap(_map);
                
                    TimecodeEnable_.UpdateMap(_map);
                
                    TimecodeOffset_.UpdateMap(_map);
                
                    CuesV2_.UpdateMap(_map);
                }
            
                public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                {
                    _map = value;
                
                    Duration_.UpdateMapOnInternalMapUpdate(_map);
                
                    Loop_.UpdateMapOnInternalMapUpdate(_map);
                
                    TimecodeEnable_.UpdateMapOnInternalMapUpdate(_map);
                
                    TimecodeOffset_.UpdateMapOnInternalMapUpdate(_map);
                
                    CuesV2_.UpdateMapOnInternalMapUpdate(_map);
                }

                public Timeline() : this(new Pro.Loro.LoroMap()) { }
                
                private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;

                public Timeline(Pro.Loro.LoroMap values)
                {
                    _map = values;
                    
                    // Key suffixes start at 5 and skip 7 and 8; the stored names must stay exactly
                    // as written.
                    Duration_ = new DoubleObservableProperty("duration__5", LoroMap);
                    Loop_ = new BoolObservableProperty("loop__6", LoroMap);
                    TimecodeEnable_ = new BoolObservableProperty("timecode_enable__9", LoroMap);
                    // Per its documentation the offset is timecode minus clock in milliseconds,
                    // e.g. timecode 10 500 ms against clock 10 000 ms gives +500.
                    TimecodeOffset_ = new DoubleObservableProperty("timecode_offset__10", LoroMap);
                    // Cues are kept as a map collection of nested cue entities created through
                    // EntityFactory.
                    CuesV2_ = new MapCollection<IPresentation.Types.ITimeline.Types.ICue>(LoroMap, "cues_v2__11", new EntityFactory());

                    _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                    WhenChangeHappens = System.Reactive.Linq.Observable.Merge([
                            Duration_.WhenChangeHappens,
                            Loop_.WhenChangeHappens,
                            TimecodeEnable_.WhenChangeHappens,
                            TimecodeOffset_.WhenChangeHappens,
                            CuesV2_.WhenChangeHappens,
                        ]);
                }
            
                public void Dispose()
                {
                    Duration_.Dispose();
                    Loop_.Dispose();
                    TimecodeEnable_.Dispose();
                    TimecodeOffset_.Dispose();
                    CuesV2_.Dispose();
                    
                    LoroMap.Dispose();
                    
                    _linkedDisposables.Dispose();
                }
                
                public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
                {
                    Duration_.OnDiff(path, diff);
                    
                    Loop_.OnDiff(path, diff);
                    
                    TimecodeEnable_.OnDiff(path, diff);
                    
                    TimecodeOffset_.OnDiff(path, diff);
                    
                    CuesV2_.OnDiff(path, diff);
                }
                
                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _linkedDisposables.Add(disposable);
                }
                
                private readonly DoubleObservableProperty Duration_;
                /// <summary>
                /// This value is the media duration of the <i>Presentation</i> optionally set by the user.
                /// </summary>
                public IObservableProperty<double> Duration => Duration_;

                private readonly BoolObservableProperty Loop_;
                /// <summary>
                /// Determines if the <i>Presentation</i> loops.
                /// </summary>
                public IObservableProperty<bool> Loop => Loop_;

                private readonly BoolObservableProperty TimecodeEnable_;
                /// <summary>
                /// Whether to listen for timecode messages.
                /// </summary>
                public IObservableProperty<bool> TimecodeEnable => TimecodeEnable_;

                private readonly DoubleObservableProperty TimecodeOffset_;
                /// <summary>
                /// Difference between clock time and timecode.
                /// </summary>
                /// <remarks>
                /// Calculated with <c>timecode - clock</c> and expressed in milliseconds.
                /// If positive, timecode is ahead of the clock. If negative, timecode is behind.
                /// </remarks>
                public IObservableProperty<double> TimecodeOffset => TimecodeOffset_;

                private readonly MapCollection<IPresentation.Types.ITimeline.Types.ICue> CuesV2_;
                /// <summary>
                /// An array of <i>Timeline Cues</i> that are used as triggers in the <i>Stage Display</i>.
                /// </summary>
                public Entity.Collections.IComplexCollection<IPresentation.Types.ITimeline.Types.ICue> CuesV2 => CuesV2_;

                    public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
                }
#endif
            /// <summary>
            /// Represents a audio and MIDI timeline that trigger cues during playback of the presentation.
            /// </summary>
            /// <remarks>
            /// Lyrics have an implicit timeline through their verse tags.
            ///
            /// A timeline may have audio, MIDI messages, or both but not content (e.g., slides, scripture, etc.).
            /// </remarks>
            public partial interface ITimeline : IEntity
            {
                IObservableProperty<double> Duration { get; }

                IObservableProperty<bool> Loop { get; }

                IObservableProperty<bool> TimecodeEnable { get; }

                IObservableProperty<double> TimecodeOffset { get; }

                IComplexCollection<Types.ICue> CuesV2 { get; }

                public partial class Types
                {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITimeline.cs
                    /// <summary>
                    /// One timeline cue: a trigger time, a name and a union deciding what fires.
                    /// </summary>
                    internal sealed class Cue : ICue, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                    {
                        private Pro.Loro.LoroMap _map;

                        public Pro.Loro.LoroMap LoroMap => _map;

                        public void UpdateMap(Pro.Loro.LoroMap value)
                        {
                            _map = value;
                        
                            TriggerTime_.UpdateMap(_map);
                        
                            Name_.UpdateMap(_map);
                        
                            TriggerInfo_.UpdateMap(_map);
                        }
                    
                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                        {
                            _map = value;
                        
                            TriggerTime_.UpdateMapOnInternalMapUpdate(_map);
                        
                            Name_.UpdateMapOnInternalMapUpdate(_map);
                        
                            TriggerInfo_.UpdateMapOnInternalMapUpdate(_map);
                        }

                        public Cue() : this(new Pro.Loro.LoroMap()) { }
                        
                        private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;

                        public Cue(Pro.Loro.LoroMap values)
                        {
                            _map = values;
                            
                            // Trigger time is a double in seconds.
                            TriggerTime_ = new DoubleObservableProperty("trigger_time__1", LoroMap);
                            Name_ = new StringObservableProperty("name__3", LoroMap);
                            // The trigger is a tagged union: the "trigger_info__union" entry holds
                            // a map whose "__tag" chooses between CueId and Action through
                            // TriggerInfoFactory.
                            TriggerInfo_ = new UnionObservableProperty<Types.ICue.Types.ITriggerInfo>("trigger_info__union", LoroMap, new Types.ICue.Types.TriggerInfoFactory());

                            _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                            WhenChangeHappens = System.Reactive.Linq.Observable.Merge([
                                    TriggerTime_.WhenChangeHappens,
                                    Name_.WhenChangeHappens,
                                    TriggerInfo_.WhenChangeHappens,
                                ]);
                    }
                    
                    public void Dispose()
                    {
                        TriggerTime_.Dispose();
                        Name_.Dispose();
                        TriggerInfo_.Dispose();
                        
                        LoroMap.Dispose();
                        
                        _linkedDisposables.Dispose();
                    }
                    
                    public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
                    {
                        TriggerTime_.OnDiff(path, diff);
                        
                        Name_.OnDiff(path, diff);
                        
                        TriggerInfo_.OnDiff(path, diff);
                    }
                    
                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }
                    
                        private readonly DoubleObservableProperty TriggerTime_;
                        /// <summary>
                        /// The time in seconds that a cue triggers. Since audio plays at up to 100× speed
                        /// </summary>
                        /// <remarks>
                        /// fine-grained precision is important. This Double can represent nanosecond-level resolution at 100× speed.
                        /// </remarks>
                        public IObservableProperty<double> TriggerTime => TriggerTime_;

                        private readonly StringObservableProperty Name_;
                        /// <summary>
                        /// The unique name of the cue.
                        /// </summary>
                        public IObservableProperty<string> Name => Name_;

                        private readonly UnionObservableProperty<Types.ICue.Types.ITriggerInfo> TriggerInfo_;
                        /// <summary>
                        /// This union determines how the cue is triggered.
                        /// </summary>
                        public IComplexObservableProperty<Types.ICue.Types.ITriggerInfo> TriggerInfo => TriggerInfo_;

                            public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
                        }
#endif
                    /// <summary>
                    /// Represents a timeline cue that sends an internal <i>Action</i> to the <i>Stage Display</i> at a specified time.
                    /// </summary>
                    public partial interface ICue : IEntity
                    {
                        IObservableProperty<double> TriggerTime { get; }

                        IObservableProperty<string> Name { get; }

                        IComplexObservableProperty<Types.ITriggerInfo> TriggerInfo { get; }

                        public partial class Types
                        {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ICueGroupPlacementNode.cs
                            /// <summary>
                            /// Decodes the cue trigger union; the tag string must match the keys
                            /// used by each case's InitializeMap.
                            /// </summary>
                            internal class TriggerInfoFactory : IUnionValueFactory<ITriggerInfo>
                            {
                                public ITriggerInfo CreateInstance(Loro.LoroMap map)
                                {
                                    // Picks the concrete trigger from the "__tag" entry of the
                                    // union map; a tag other than "cue_id__2" or "action__4", or a
                                    // map with no recognised tag, yields null, so callers must
                                    // handle a null trigger.
                                    return map.Get("__tag").ToStringValue() switch
                                    {
                                        "cue_id__2" => new ITriggerInfo.CueId(map),
                                        "action__4" => new ITriggerInfo.Action(map),
                                        _ => null,
                                    };
                                }

                                public string SelectionKey => "__tag";

                                public ITriggerInfo CreateDefault(Loro.LoroMap map)
                                {
                                    // The tag is written into the map before the wrapper is built,
                                    // so the stored map and the returned CueId agree and
                                    // CreateInstance on the same map later returns the same case.
                                    map.Insert("__tag", "cue_id__2".ToLoroValueLike());
                                    
                                    return new ITriggerInfo.CueId(map);
                                }
                            }
#endif
                            /// <summary>
                            /// Represents how a cue is triggered.
                            /// </summary>
                            public partial interface ITriggerInfo : IEntity
                            {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ICueGroupPlacementNode.cs
                                internal class CueId : ITriggerInfo.ICueId, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                                    {
                                        private Pro.Loro.LoroMap _map;

                                        public Pro.Loro.LoroMap LoroMap => _map;

                                        public void UpdateMap(Pro.Loro.LoroMap value)
                                        {
                                            _map = value;
                                        
                                            _CueId_.UpdateMap(_map);
                                        }
                                    
                                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                                        {
                                            _map = value;
                                        
                                            _CueId_.UpdateMapOnInternalMapUpdate(_map);
                                        }

                                        /// <summary>
                                        /// A freshly built CueId must carry its own tag, otherwise
                                        /// the union factory could not tell which case the map
                                        /// holds when it is read back.
                                        /// </summary>
                                        private static Pro.Loro.LoroMap InitializeMap()
                                        {
                                            Pro.Loro.LoroMap _result = new Pro.Loro.LoroMap();
                                            _result.Insert("__tag", "cue_id__2".ToLoroValueLike());
                                            return _result;
                                        }
                                        
                                        /// <summary>
                                        /// The parameterless constructor starts from an already
                                        /// tagged map.
                                        /// </summary>
                                        public CueId() : this(InitializeMap()) { }
                                        
                                        private System.Reactive.Disposables.CompositeDisposable _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                                        public CueId(Pro.Loro.LoroMap values)
                                        {
                                            _map = values;
                                            
                                            // The value is stored under the same key as the tag
                                            // text, "cue_id__2", so the tag entry and the Guid
                                            // entry share a name but are separate map keys
                                            // ("__tag" and "cue_id__2").
                                            _CueId_ = new GuidObservableProperty("cue_id__2", LoroMap);
                                    }
                                    
                                    public void Dispose()
                                    {
                                        _CueId_.Dispose();
                                        
                                        LoroMap.Dispose();
                                        
                                        _linkedDisposables.Dispose();
                                    }
                                    
                                    public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
                                    {
                                        _CueId_.OnDiff(path, diff);
                                    }
                                    
                                    public void RegisterLinkedDisposable(IDisposable disposable)
                                    {
                                        _linkedDisposables.Add(disposable);
                                    }
                                    
                                        private readonly GuidObservableProperty _CueId_;

                                        /// <summary>
                                        /// CueId exposes its single Guid property directly, so
                                        /// change streams come straight from that property.
                                        /// </summary>
                                        public IObservable<System.Reactive.Unit> WhenChangeHappens => _CueId_.WhenChangeHappens;

                                        public IObservable<Guid> WhenValueChanges => _CueId_.WhenValueChanges;

                                        public Guid Value => _CueId_.Value;

                                        public void Set(Guid value)
                                        {
                                            _CueId_.Set(value); 
                                        }
                                    }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ICueGroupPlacementNode.cs
                                internal class Action : ITriggerInfo.IAction, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                                    {
                                        private Pro.Loro.LoroMap _map;

                                        public Pro.Loro.LoroMap LoroMap => _map;

                                        public void UpdateMap(Pro.Loro.LoroMap value)
                                        {
                                            _map = value;
                                        
                                            _Action_.UpdateMap(_map);
                                        }
                                    
                                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                                        {
                                            _map = value;
                                        
                                            _Action_.UpdateMapOnInternalMapUpdate(_map);
                                        }

                                        /// <summary>
                                        /// Same rule as CueId: a new Action map is tagged up front
                                        /// so the union factory can identify it on reload.
                                        /// </summary>
                                        private static Pro.Loro.LoroMap InitializeMap()
                                        {
                                            Pro.Loro.LoroMap _result = new Pro.Loro.LoroMap();
                                            _result.Insert("__tag", "action__4".ToLoroValueLike());
                                            return _result;
                                        }
                                        
                                        /// <summary>
                                        /// A new Action starts from a map already tagged
                                        /// "action__4".
                                        /// </summary>
                                        public Action() : this(InitializeMap()) { }

                                        public Action(Pro.Loro.LoroMap values)
                                        {
                                            _map = values;
                                            
                                            // The nested action is a complex entity built through
                                            // EntityFactory, so its own changes surface through
                                            // this property's change stream.
                                            _Action_ = new ComplexObservableProperty<Pro.Entity.IAction>("action__4", LoroMap, new EntityFactory());
                                    }
                                    
                                    public void Dispose()
                                    {
                                        _Action_.Dispose();
                                        
                                        // Unlike the other entities, Action keeps no list of
                                        // linked disposables; disposables handed to it are
                                        // forwarded to the nested action instead.
                                        LoroMap.Dispose();
                                    }
                                    
                                    public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
                                    {
                                        _Action_.OnDiff(path, diff);
                                    }
                                    
                                    public void RegisterLinkedDisposable(IDisposable disposable)
                                    {
                                        // Forwards to the current nested action, so the
                                        // disposable's lifetime follows that action; this needs
                                        // Value to be set when it is called.
                                        _Action_.Value.RegisterLinkedDisposable(disposable);
                                    }
                                    
                                        private readonly ComplexObservableProperty<Pro.Entity.IAction> _Action_;

                                        public IObservable<System.Reactive.Unit> WhenChangeHappens => _Action_.WhenChangeHappens;

                                        public IObservable<Pro.Entity.IAction> WhenValueChanges => _Action_.WhenValueChanges;

                                        /// <summary>
                                        /// Reading Value returns the nested action held in the map.
                                        /// </summary>
                                        public Pro.Entity.IAction Value => _Action_.Value;

                                        public void Set(Pro.Entity.IAction value)
                                        {
                                            _Action_.Set(value); 
                                        }
                                    }
#endif
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Represents a slideshow and its associated settings.
            /// </summary>
            public partial interface ISlideShow : IEntity
            {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlideShow.cs
                /// <summary>
                /// The only slideshow case: a duration stored as a double.
                /// </summary>
                internal class SlideShowDuration : ISlideShow.ISlideShowDuration, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                    {
                        private Pro.Loro.LoroMap _map;

                        public Pro.Loro.LoroMap LoroMap => _map;

                        public void UpdateMap(Pro.Loro.LoroMap value)
                        {
                            _map = value;
                        
                            _SlideShowDuration_.UpdateMap(_map);
                        }
                    
                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                        {
                            _map = value;
                        
                            _SlideShowDuration_.UpdateMapOnInternalMapUpdate(_map);
                        }

                        /// <summary>
                        /// The tag is written at creation so the slideshow union can be decoded
                        /// later by SlideShowFactory.
                        /// </summary>
                        private static Pro.Loro.LoroMap InitializeMap()
                        {
                            Pro.Loro.LoroMap _result = new Pro.Loro.LoroMap();
                            _result.Insert("__tag", "slide_show_duration__20".ToLoroValueLike());
                            return _result;
                        }
                        
                        /// <summary>
                        /// Starts from a map already tagged with the duration case.
                        /// </summary>
                        public SlideShowDuration() : this(InitializeMap()) { }
                        
                        private System.Reactive.Disposables.CompositeDisposable _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                        public SlideShowDuration(Pro.Loro.LoroMap values)
                        {
                            _map = values;
                            
                            // The duration is stored under a key equal to the tag text; "__tag"
                            // and "slide_show_duration__20" are distinct map entries.
                            _SlideShowDuration_ = new DoubleObservableProperty("slide_show_duration__20", LoroMap);
                    }
                    
                    public void Dispose()
                    {
                        _SlideShowDuration_.Dispose();
                        
                        LoroMap.Dispose();
                        
                        _linkedDisposables.Dispose();
                    }
                    
                    public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
                    {
                        _SlideShowDuration_.OnDiff(path, diff);
                    }
                    
                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }
                    
                        private readonly DoubleObservableProperty _SlideShowDuration_;

                        /// <summary>
                        /// All streams come straight from the single duration property.
                        /// </summary>
                        public IObservable<System.Reactive.Unit> WhenChangeHappens => _SlideShowDuration_.WhenChangeHappens;

                        public IObservable<double> WhenValueChanges => _SlideShowDuration_.WhenValueChanges;

                        public double Value => _SlideShowDuration_.Value;

                        public void Set(double value)
                        {
                            _SlideShowDuration_.Set(value); 
                        }
                    }
#endif
            }

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Arrangement.cs
            /// <summary>
            /// Decodes the slideshow union from the "__tag" entry of its map.
            /// </summary>
            internal class SlideShowFactory : IUnionValueFactory<Types.ISlideShow>
            {
                public Types.ISlideShow CreateInstance(Loro.LoroMap map)
                {
                    // Only "slide_show_duration__20" is recognised; any other tag yields null
                    // rather than an error.
                    return map.Get("__tag").ToStringValue() switch
                    {
                        "slide_show_duration__20" => new ISlideShow.SlideShowDuration(map),
                        _ => null,
                    };
                }

                public string SelectionKey => "__tag";

                public Types.ISlideShow CreateDefault(Loro.LoroMap map)
                {
                    // Writes the tag first so that a later CreateInstance on this map resolves to
                    // SlideShowDuration.
                    map.Insert("__tag", "slide_show_duration__20".ToLoroValueLike());
                    
                    return new ISlideShow.SlideShowDuration(map);
                }
            }
#endif

            /// <summary>
            /// Represents a single item in an arrangement’s flow—either a <i>Group</i> or a <i>Playlist</i>.
            /// </summary>
            public partial interface IArrangement : IEntity
            {
                IObservableProperty<Guid> Uuid { get; }

                IObservableProperty<string?> Name { get; }

                IKeyedList<Guid> GroupIdentifiersV2 { get; }

#if LEGACY_ENTITY_GENERATION // older member; the built Arrangement has no such field
                Entity.Collections.ICollection<Guid> GroupIdentifiers { get; }
#endif
            }

            /// <summary>
            /// Represents a reference to a passage of the <i>Bible</i> within a <i>Presentation</i>.
            /// </summary>
            public partial interface IBibleReference : IEntity
            {
                IObservableProperty<uint> BookIndex { get; }

                IObservableProperty<string?> BookName { get; }

                IObservableProperty<Pro.Entity.IntRange> ChapterRange { get; }

                IObservableProperty<Pro.Entity.IntRange> VerseRange { get; }

                IObservableProperty<string?> TranslationName { get; }

                IObservableProperty<string?> TranslationInternalAbbreviation { get; }
            }

            /// <summary>
            /// Represents the RALVAVIA licensing and attribution information for a <i>Presentation</i>.
            /// </summary>
            /// <remarks>
            /// This interface provides access to metadata relating to music copyright and song identification, as required for RALVAVIA SongSelect exports and copyright reporting. Although deprecated in modern versions of <i>ProPresenter</i>, it remains in the schema for legacy support and data fidelity.
            /// </remarks>
            public partial interface IRalvavia : IEntity
            {
                IObservableProperty<string?> Author { get; }

                IObservableProperty<string?> ArtistCredits { get; }

                IObservableProperty<string?> SongTitle { get; }

                IObservableProperty<string?> Publisher { get; }

                IObservableProperty<uint> CopyrightYear { get; }

                IObservableProperty<uint> SongNumber { get; }

                IObservableProperty<bool> Display { get; }

                IObservableProperty<string?> Album { get; }

                IObservableProperty<byte[]?> Artwork { get; }
            }

            /// <summary>
            /// Represents a group within a <i>Presentation</i>.
            /// </summary>
            public partial interface ICueGroup : IEntity
            {
                IComplexObservableProperty<IGroup> Group { get; }

                Entity.Collections.ICollection<Guid> CueIdentifiers { get; }
            }

            /// <summary>
            /// Represents the MultiTracks licensing metadata associated with a <i>Presentation</i>.
            /// </summary>
            /// <remarks>
            /// This interface provides access to data related to MultiTracks song licensing, including the associated download content and subscription type. It is deprecated in recent versions of ProPresenter but retained for legacy compatibility and data fidelity.
            /// </remarks>
            public partial interface IMultiTracksLicensing : IEntity
            {
                IObservableProperty<long> SongIdentifier { get; }

                IObservableProperty<string> CustomerIdentifier { get; }

                IObservableProperty<Pro.Entity.Timestamp> ExpirationDate { get; }

                IObservableProperty<Pro.Entity.Timestamp> LicenseExpiration { get; }

                IObservableProperty<IPresentation.Types.IMultiTracksLicensing.Types.Subscription> Subscription { get; }

                public partial class Types
                {
                    public enum Subscription
                    {
                        ChartPro,
                        SlidePro,
                    }
                }
            }

            /// <summary>
            /// Represents the music metadata for a <i>Presentation</i>.
            /// </summary>
            public partial interface IMusic : IEntity
            {
#if LEGACY_ENTITY_GENERATION // older member; the built Music has no such field
                IObservableProperty<string> OriginalMusicKey { get; }
#endif

#if LEGACY_ENTITY_GENERATION // older member; the built Music has no such field
                IObservableProperty<string> UserMusicKey { get; }
#endif

                IComplexObservableProperty<IMusicKeyScale> Original { get; }

                IComplexObservableProperty<IMusicKeyScale> User { get; }
            }
        }
    }
}
