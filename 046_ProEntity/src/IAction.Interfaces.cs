using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;

using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;

using Pro.Loro;

using static Pro.Entity.IAction.Types;

namespace Pro.Entity;

public partial interface IAction : IEntity
{
    IObservableProperty<Guid> Uuid { get; }
    IObservableProperty<string> Name { get; }
    IComplexObservableProperty<Types.ILabel> Label { get; }
    IObservableProperty<double> DelayTime { get; }
    IObservableProperty<bool> IsEnabled { get; }
    IObservableProperty<double> Duration { get; }
    IObservableProperty<ActionType> Type { get; }
    IComplexObservableProperty<IActionTypeData> ActionTypeData { get; }

    #region Types

    public partial class Types
    {
        #region PresentationDocumentType

        public interface IDocumentType : IEntity
        {
            IObservableProperty<Guid?> SelectedArrangement { get; }
            IObservableProperty<ContentDestination> ContentDestination { get; }
        }

        /// <summary>
        /// Stores a presentation document cue's data in its LoroMap: the selected arrangement and
        /// the content destination.
        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction+Types+DocumentType.cs
        internal sealed class DocumentType : IDocumentType, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            public LoroMap LoroMap => _map;

            /// <summary>
            /// Swaps in a new backing map. _map is assigned first because every property below is
            /// rebound to it.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                _map = value;
                SelectedArrangement_.UpdateMap(_map);
                ContentDestination_.UpdateMap(_map);
            }

            /// <summary>
            /// Same rebinding as UpdateMap, but each property is told the map changed from inside
            /// the document.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                SelectedArrangement_.UpdateMapOnInternalMapUpdate(_map);
                ContentDestination_.UpdateMapOnInternalMapUpdate(_map);
            }

            public DocumentType() : this(new()) { }
            /// <summary>
            /// The key strings are the stored field names. Renaming one leaves the values already
            /// saved under the old key unread.
            /// </summary>
            public DocumentType(LoroMap values)
            {
                _map = values;
                SelectedArrangement_ =  new ("selected_arrangement__2", LoroMap);
                ContentDestination_ =  new ("content_destination__3", LoroMap);
                _linkedDisposables = [];
                // One signal for the whole entity: it fires whenever any property fires.
                WhenChangeHappens =
                    Observable.Merge(SelectedArrangement_.WhenChangeHappens, ContentDestination_.WhenChangeHappens);
            }

            /// <summary>
            /// Properties are released first, then the map they read from, then anything tied to
            /// this entity's lifetime.
            /// </summary>
            public void Dispose()
            {
                SelectedArrangement_.Dispose();
                ContentDestination_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            /// <summary>
            /// Each diff goes to every property.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
            {
                SelectedArrangement_.OnDiff(path, diff);
                ContentDestination_.OnDiff(path, diff);
            }

            /// <summary>
            /// Ties the lifetime of the given disposable to this entity; it is disposed in Dispose.
            /// </summary>
            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

            public IObservableProperty<Guid?> SelectedArrangement => SelectedArrangement_;
            public IObservableProperty<ContentDestination> ContentDestination => ContentDestination_;
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private OptionalGuidObservableProperty SelectedArrangement_;

            private EnumObservableProperty<ContentDestination> ContentDestination_;
        }
#endif

        #endregion

        #region ExternalPresentationType

        public interface IExternalPresentationType : IEntity
        {
            IObservableProperty<Url> Url { get; }
        }

        /// <summary>
        /// Holds the link of an external presentation cue. The Url is converted to and from its
        /// stored form by UrlExtension.
        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction+Types+ExternalPresentationType.cs
        internal sealed class ExternalPresentationType : IExternalPresentationType, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                _map = value;
                Url_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                Url_.UpdateMapOnInternalMapUpdate(_map);
            }

            public ExternalPresentationType() : this(new()) { }
            public ExternalPresentationType(LoroMap values)
            {
                _map = values;
                // UrlExtension.Deserialize and Serialize must stay inverse to each other, or a
                // stored value will not round-trip.
                Url_ =  new ("url__1", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize);
                _linkedDisposables = [];
                WhenChangeHappens =
                    Observable.Merge(Url_.WhenChangeHappens);
            }

            /// <summary>
            /// Property first, then the map, then the linked disposables, as in every entity here.
            /// </summary>
            public void Dispose()
            {
                Url_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
            {
                Url_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

            public IObservableProperty<Url> Url => Url_;
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private AtomicObservableProperty<Url> Url_;
        }
#endif

        #endregion

        #region AudienceLookType

        public interface IAudienceLookType : IEntity
        {
            IComplexObservableProperty<ICollectionElementType> Identification { get; }
        }

        /// <summary>
        /// Audience look cue; the target look is named through a collection element reference.
        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.AudienceLookType.Properties.cs
        internal sealed class AudienceLookType : IAudienceLookType, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                _map = value;
                Identification_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                Identification_.UpdateMapOnInternalMapUpdate(_map);
            }

            public AudienceLookType() : this(new()) { }
            public AudienceLookType(LoroMap values)
            {
                _map = values;
                // EntityFactory builds the nested entity that is stored under this key.
                Identification_ =  new ("identification__1", LoroMap, new EntityFactory());
                _linkedDisposables = [];
                WhenChangeHappens =
                    Observable.Merge(Identification_.WhenChangeHappens);
            }

            public void Dispose()
            {
                Identification_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
            {
                Identification_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

            public IComplexObservableProperty<ICollectionElementType> Identification => Identification_;
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private ComplexObservableProperty<ICollectionElementType> Identification_;
        }
#endif

        #endregion

        #region AudioInputType

        public interface IAudioInputType : IEntity
        {
            IObservableProperty<int> Index { get; }
            IObservableProperty<bool> OverrideMode { get; }
            IComplexObservableProperty<IAudioInput.Types.IBehaviorMode> BehaviorMode { get; }
            IObservableProperty<bool> OverrideVolume { get; }
            IObservableProperty<double> Volume { get; }
        }

        /// <summary>
        /// Audio input cue. Mode and volume are each paired with a flag that says whether to
        /// override.
        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.AudioInputType.Properties.cs
        internal sealed class AudioInputType : IAudioInputType, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            public LoroMap LoroMap => _map;

            /// <summary>
            /// Rebinds all five properties to the new map. A property left out would keep reading
            /// the old map.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                _map = value;
                Index_.UpdateMap(_map);
                OverrideMode_.UpdateMap(_map);
                BehaviorMode_.UpdateMap(_map);
                OverrideVolume_.UpdateMap(_map);
                Volume_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                Index_.UpdateMapOnInternalMapUpdate(_map);
                OverrideMode_.UpdateMapOnInternalMapUpdate(_map);
                BehaviorMode_.UpdateMapOnInternalMapUpdate(_map);
                OverrideVolume_.UpdateMapOnInternalMapUpdate(_map);
                Volume_.UpdateMapOnInternalMapUpdate(_map);
            }

            public AudioInputType() : this(new()) { }
            /// <summary>
            /// The key suffixes run 1 to 5 here. Keep each key fixed; saved documents are read by
            /// exact key.
            /// </summary>
            public AudioInputType(LoroMap values)
            {
                _map = values;
                Index_ =  new ("index__1", LoroMap);
                OverrideMode_ =  new ("override_mode__2", LoroMap);
                BehaviorMode_ =  new ("behavior_mode__3", LoroMap, new EntityFactory());
                OverrideVolume_ =  new ("override_volume__4", LoroMap);
                Volume_ =  new ("volume__5", LoroMap);
                _linkedDisposables = [];
                // Any of the five properties firing makes this entity fire.
                WhenChangeHappens =
                    Observable.Merge(Index_.WhenChangeHappens, OverrideMode_.WhenChangeHappens, BehaviorMode_.WhenChangeHappens,
                        OverrideVolume_.WhenChangeHappens, Volume_.WhenChangeHappens);
            }

            public void Dispose()
            {
                Index_.Dispose();
                OverrideMode_.Dispose();
                BehaviorMode_.Dispose();
                OverrideVolume_.Dispose();
                Volume_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            /// <summary>
            /// Every property receives every diff; the order of calls matches the declaration
            /// order.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
            {
                Index_.OnDiff(path, diff);
                OverrideMode_.OnDiff(path, diff);
                BehaviorMode_.OnDiff(path, diff);
                OverrideVolume_.OnDiff(path, diff);
                Volume_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

            public IObservableProperty<int> Index => Index_;
            public IObservableProperty<bool> OverrideMode => OverrideMode_;
            public IComplexObservableProperty<IAudioInput.Types.IBehaviorMode> BehaviorMode => BehaviorMode_;
            public IObservableProperty<bool> OverrideVolume => OverrideVolume_;
            public IObservableProperty<double> Volume => Volume_;
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private IntObservableProperty Index_;
            private BoolObservableProperty OverrideMode_;
            private ComplexObservableProperty<IAudioInput.Types.IBehaviorMode> BehaviorMode_;
            private BoolObservableProperty OverrideVolume_;
            private DoubleObservableProperty Volume_;
        }
#endif

        #endregion

        #region LabelType

        public interface ILabel : IEntity
        {
            IObservableProperty<string> Text { get; }
            IObservableProperty<Color> Color { get; }
        }

        /// <summary>
        /// Label of an action: optional text plus a color.
        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction+Types+Label.cs
        internal sealed class Label : ILabel, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                _map = value;
                Text_.UpdateMap(_map);
                Color_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                Text_.UpdateMapOnInternalMapUpdate(_map);
                Color_.UpdateMapOnInternalMapUpdate(_map);
            }

            public Label() : this(new()) { }
            public Label(LoroMap values)
            {
                _map = values;
                Text_ =  new ("text__2", LoroMap);
                // Color is stored through ColorExtension, so Deserialize and Serialize must
                // round-trip each other.
                Color_ =  new ("color__3", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize);
                _linkedDisposables = [];
                WhenChangeHappens =
                    Observable.Merge(Text_.WhenChangeHappens, Color_.WhenChangeHappens);
            }

            public void Dispose()
            {
                Text_.Dispose();
                Color_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
            {
                Text_.OnDiff(path, diff);
                Color_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

            public IObservableProperty<string> Text => Text_;
            public IObservableProperty<Color> Color => Color_;
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            /// <summary>
            /// Text is backed by an optional string property.
            /// </summary>
            private OptionalStringObservableProperty Text_;
            private OptionalAtomicObservableProperty<Color> Color_;
        }
#endif

        #endregion

        #region SlideDestinationType

        public interface ISlideDestinationType : IEntity
        {
            IObservableProperty<IStageLayoutType.Types.SlideTarget> SlideTarget { get; }
        }

        /// <summary>
        /// Slide destination cue: only the slide target enum.
        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.cs
        internal sealed class SlideDestinationType : ISlideDestinationType, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                _map = value;
                SlideTarget_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                SlideTarget_.UpdateMapOnInternalMapUpdate(_map);
            }

            public SlideDestinationType() : this(new()) { }
            public SlideDestinationType(LoroMap values)
            {
                _map = values;
                SlideTarget_ =  new ("slide_target__1", LoroMap);
                _linkedDisposables = [];
                WhenChangeHappens =
                    Observable.Merge(SlideTarget_.WhenChangeHappens);
            }

            public void Dispose()
            {
                SlideTarget_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
            {
                SlideTarget_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

            public IObservableProperty<IStageLayoutType.Types.SlideTarget> SlideTarget => SlideTarget_;
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private EnumObservableProperty<IStageLayoutType.Types.SlideTarget> SlideTarget_;
        }
#endif

        #endregion

        #region MacroType

        public interface IMacroType : IEntity
        {
            IComplexObservableProperty<ICollectionElementType> Identification { get; }
        }

        /// <summary>
        /// Macro cue; refers to its macro through a collection element reference.
        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction+Types+MacroType.cs
        internal sealed class MacroType : IMacroType, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                _map = value;
                Identification_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                Identification_.UpdateMapOnInternalMapUpdate(_map);
            }

            public MacroType() : this(new()) { }
            public MacroType(LoroMap values)
            {
                _map = values;
                Identification_ =  new ("identification__1", LoroMap, new EntityFactory());
                _linkedDisposables = [];
                WhenChangeHappens =
                    Observable.Merge(Identification_.WhenChangeHappens);
            }

            public void Dispose()
            {
                Identification_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
            {
                Identification_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

            public IComplexObservableProperty<ICollectionElementType> Identification => Identification_;
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private ComplexObservableProperty<ICollectionElementType> Identification_;
        }
#endif

        #endregion

        #region ClearGroupType

        public interface IClearGroupType : IEntity
        {
            IComplexObservableProperty<ICollectionElementType> Identification { get; }
        }

        /// <summary>
        /// Clear group cue; refers to its group through a collection element reference.
        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.ClearGroupType.Properties.cs
        internal sealed class ClearGroupType : IClearGroupType, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                _map = value;
                Identification_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                Identification_.UpdateMapOnInternalMapUpdate(_map);
            }

            public ClearGroupType() : this(new()) { }
            public ClearGroupType(LoroMap values)
            {
                _map = values;
                Identification_ =  new ("identification__1", LoroMap, new EntityFactory());
                _linkedDisposables = [];
                WhenChangeHappens =
                    Observable.Merge(Identification_.WhenChangeHappens);
            }

            public void Dispose()
            {
                Identification_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
            {
                Identification_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

            public IComplexObservableProperty<ICollectionElementType> Identification => Identification_;
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private ComplexObservableProperty<ICollectionElementType> Identification_;
        }
#endif

        #endregion

        #region MaskType

        public interface IMaskType : IEntity
        {
            IComplexObservableProperty<ICollectionElementType> Identification { get; }
        }

        /// <summary>
        /// Mask cue. Its only key carries suffix 3.
        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction+Types+MaskType.cs
        internal sealed class MaskType : IMaskType, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                _map = value;
                Identification_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                Identification_.UpdateMapOnInternalMapUpdate(_map);
            }

            public MaskType() : this(new()) { }
            public MaskType(LoroMap values)
            {
                _map = values;
                Identification_ =  new ("identification__3", LoroMap, new EntityFactory());
                _linkedDisposables = [];
                WhenChangeHappens =
                    Observable.Merge(Identification_.WhenChangeHappens);
            }

            public void Dispose()
            {
                Identification_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
            {
                Identification_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

            public IComplexObservableProperty<ICollectionElementType> Identification => Identification_;
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private ComplexObservableProperty<ICollectionElementType> Identification_;
        }
#endif

        #endregion

        #region MessageType

        public interface IMessageType : IEntity
        {
            IComplexObservableProperty<ICollectionElementType> MessageIdentificaton { get; }
            IComplexCollection<IMessage.Types.ITokenValue> Content { get; }
        }

        /// <summary>
        /// Message cue: which message to show, plus token values to fill in.
        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction+Types+MessageType.cs
        internal sealed class MessageType : IMessageType, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                _map = value;
                MessageIdentificaton_.UpdateMap(_map);
                Content_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                MessageIdentificaton_.UpdateMapOnInternalMapUpdate(_map);
                Content_.UpdateMapOnInternalMapUpdate(_map);
            }

            public MessageType() : this(new()) { }
            public MessageType(LoroMap values)
            {
                _map = values;
                MessageIdentificaton_ =  new ("message_identificaton__1", LoroMap, new EntityFactory());
                // A collection takes the map first and then the key, the reverse of a property's
                // order.
                Content_ =  new (LoroMap, "content__3", new EntityFactory());
                _linkedDisposables = [];
                WhenChangeHappens =
                    Observable.Merge(MessageIdentificaton_.WhenChangeHappens, Content_.WhenChangeHappens);
            }

            public void Dispose()
            {
                MessageIdentificaton_.Dispose();
                Content_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
            {
                MessageIdentificaton_.OnDiff(path, diff);
                Content_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

            public IComplexObservableProperty<ICollectionElementType> MessageIdentificaton => MessageIdentificaton_;
            public IComplexCollection<IMessage.Types.ITokenValue> Content => Content_;
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private ComplexObservableProperty<ICollectionElementType> MessageIdentificaton_;
            private MapCollection<IMessage.Types.ITokenValue> Content_;
        }
#endif

        #endregion

        #region MediaType

        /// <summary>
        /// Media cue: transition, media element, layer, playback markers and a tagged union of
        /// media kinds.
        /// </summary>
        public partial interface IMediaType : IEntity
        {
            IComplexObservableProperty<ITransition> Transition { get; }
            IComplexObservableProperty<IMedia> Element { get; }
            IObservableProperty<LayerType> LayerType { get; }
            IComplexCollection<IMediaType.Types.IPlaybackMarker> Markers { get; }
            /// <summary>
            /// Union of media kinds; audio is the only case defined.
            /// </summary>
            IComplexObservableProperty<IAction.Types.IMediaType.Types.IMediaType> _MediaType { get; }

            #region Types

            public partial class Types
            {
                #region IAudio

                public partial interface IAudio : IEntity
                {
#if LEGACY_ENTITY_GENERATION // older member; the built Audio has no such field
                    IObservableProperty<PlaybackBehavior> PlaybackBehavior { get; }
                    IObservableProperty<double> LoopTime { get; }
                    IObservableProperty<uint> TimesToLoop { get; }
#endif
                    IObservableProperty<IAction.Types.IMediaType.Types.IAudio.Types.MediaActionAudioType> AudioType { get; }

                    #region Types

                    public partial class Types
                    {
                        public enum MediaActionAudioType
                        {
                            Tune = 0,
                            Sound = 1,
                        }
                    }

                    #endregion
                }

                /// <summary>
                /// Audio playback settings. LoopTime and TimesToLoop apply together with the
                /// LoopForTime and LoopForCount behaviours.
                /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Action.Types.MediaType.ActionType.cs
                internal sealed class Audio : IAudio, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    public LoroMap LoroMap => _map;

                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        PlaybackBehavior_.UpdateMap(_map);
                        LoopTime_.UpdateMap(_map);
                        TimesToLoop_.UpdateMap(_map);
                        AudioType_.UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        PlaybackBehavior_.UpdateMapOnInternalMapUpdate(_map);
                        LoopTime_.UpdateMapOnInternalMapUpdate(_map);
                        TimesToLoop_.UpdateMapOnInternalMapUpdate(_map);
                        AudioType_.UpdateMapOnInternalMapUpdate(_map);
                    }

                    public Audio() : this(new()) { }
                    public Audio(LoroMap values)
                    {
                        _map = values;
                        // Keys 1 to 4 are the stored names; keep them stable.
                        PlaybackBehavior_ =  new ("playback_behavior__1", LoroMap);
                        LoopTime_ =  new ("loop_time__2", LoroMap);
                        TimesToLoop_ =  new ("times_to_loop__3", LoroMap);
                        AudioType_ =  new ("audio_type__4", LoroMap);
                        _linkedDisposables = [];
                        WhenChangeHappens =
                            Observable.Merge(PlaybackBehavior_.WhenChangeHappens, LoopTime_.WhenChangeHappens, TimesToLoop_.WhenChangeHappens,
                                AudioType_.WhenChangeHappens);
                    }

                    public void Dispose()
                    {
                        PlaybackBehavior_.Dispose();
                        LoopTime_.Dispose();
                        TimesToLoop_.Dispose();
                        AudioType_.Dispose();
                        LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                    {
                        PlaybackBehavior_.OnDiff(path, diff);
                        LoopTime_.OnDiff(path, diff);
                        TimesToLoop_.OnDiff(path, diff);
                        AudioType_.OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

                    public IObservableProperty<PlaybackBehavior> PlaybackBehavior => PlaybackBehavior_;
                    public IObservableProperty<double> LoopTime => LoopTime_;
                    public IObservableProperty<uint> TimesToLoop => TimesToLoop_;
                    public IObservableProperty<IAction.Types.IMediaType.Types.IAudio.Types.MediaActionAudioType> AudioType => AudioType_;
                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;
                    private EnumObservableProperty<PlaybackBehavior> PlaybackBehavior_;
                    private DoubleObservableProperty LoopTime_;
                    private UintObservableProperty TimesToLoop_;
                    private EnumObservableProperty<IAudio.Types.MediaActionAudioType> AudioType_;
                }
#endif

                #endregion

                #region IPlaybackMarker

                /// <summary>
                /// A point on the media timeline, with its own actions that are nested recursively
                /// as IAction.
                /// </summary>
                public interface IPlaybackMarker : IEntity
                {
                    IObservableProperty<Guid> Uuid { get; }
                    IObservableProperty<double> Time { get; }
                    IObservableProperty<Color> Color { get; }
                    IObservableProperty<string> Name { get; }
                    IComplexCollection<IAction> Actions { get; }
                }

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Action.Types.MediaType.PlaybackMarkerType.cs
                internal sealed class PlaybackMarker : IPlaybackMarker, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    public LoroMap LoroMap => _map;

                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        Uuid_.UpdateMap(_map);
                        Time_.UpdateMap(_map);
                        Color_.UpdateMap(_map);
                        Name_.UpdateMap(_map);
                        Actions_.UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        Uuid_.UpdateMapOnInternalMapUpdate(_map);
                        Time_.UpdateMapOnInternalMapUpdate(_map);
                        Color_.UpdateMapOnInternalMapUpdate(_map);
                        Name_.UpdateMapOnInternalMapUpdate(_map);
                        Actions_.UpdateMapOnInternalMapUpdate(_map);
                    }

                    public PlaybackMarker() : this(new()) { }
                    public PlaybackMarker(LoroMap values)
                    {
                        _map = values;
                        Uuid_ =  new ("uuid__1", LoroMap);
                        Time_ =  new ("time__2", LoroMap);
                        Color_ =  new ("color__3", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize);
                        Name_ =  new ("name__4", LoroMap);
                        // Actions nest full IAction entities, so a marker holds a whole sub-tree.
                        Actions_ =  new (LoroMap, "actions__5", new EntityFactory());
                        _linkedDisposables = [];
                        WhenChangeHappens =
                            Observable.Merge(Uuid_.WhenChangeHappens, Time_.WhenChangeHappens, Color_.WhenChangeHappens, Name_.WhenChangeHappens,
                                Actions_.WhenChangeHappens);
                    }

                    public void Dispose()
                    {
                        Uuid_.Dispose();
                        Time_.Dispose();
                        Color_.Dispose();
                        Name_.Dispose();
                        Actions_.Dispose();
                        LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                    {
                        Uuid_.OnDiff(path, diff);
                        Time_.OnDiff(path, diff);
                        Color_.OnDiff(path, diff);
                        Name_.OnDiff(path, diff);
                        Actions_.OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

                    public IObservableProperty<Guid> Uuid => Uuid_;
                    public IObservableProperty<double> Time => Time_;
                    public IObservableProperty<Color> Color => Color_;
                    public IObservableProperty<string> Name => Name_;
                    public IComplexCollection<IAction> Actions => Actions_;
                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;
                    private GuidObservableProperty Uuid_;
                    private DoubleObservableProperty Time_;
                    private AtomicObservableProperty<Color> Color_;
                    private OptionalStringObservableProperty Name_;
                    private MapCollection<IAction> Actions_;
                }
#endif

                #endregion

                #region MediaTypeFactory

                /// <summary>
                /// Chooses the media union case from the "__tag" entry of a map.
                /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Action.Types.MediaType.PlaybackMarkerType.MediaTypeFactory.cs
                internal class MediaTypeFactory : IUnionValueFactory<IAction.Types.IMediaType.Types.IMediaType>
                {
                    public IAction.Types.IMediaType.Types.IMediaType? CreateInstance(LoroMap map)
                    {
                        // The tag string selects the case. A map with no matching tag falls to the
                        // default arm.
                        var stringValue = map.Get("__tag").ToStringValue();
                        return stringValue switch
                        {
                        "audio__8" => new IAction.Types.IMediaType.Types.IMediaType.Audio(map),
                        _ => default(IAction.Types.IMediaType.Types.IMediaType.Audio),
                        };
                    }

                    public string SelectionKey => "__tag";

                    /// <summary>
                    /// Writes the tag into the caller's map before wrapping it, so that a later
                    /// CreateInstance on the same map picks the same case.
                    /// </summary>
                    public IAction.Types.IMediaType.Types.IMediaType? CreateDefault(LoroMap map)
                    {
                        map.Insert("__tag", "audio__8".ToLoroValueLike());
                        return new IAction.Types.IMediaType.Types.IMediaType.Audio(map);
                    }
                }
#endif

                #endregion

                public partial interface IMediaType : IEntity
                {
                    #region IAudio

                    public interface IAudio : IAction.Types.IMediaType.Types.IMediaType, IObservableProperty<IAction.Types.IMediaType.Types.IAudio>
                    {
                    }

                    /// <summary>
                    /// Union case wrapper: it is itself the property for the audio payload, which
                    /// is stored under the key that equals its tag.
                    /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.NestedUnionCases.cs
                    internal class Audio : IAction.Types.IMediaType.Types.IMediaType.IAudio, IObservableProperty<IAction.Types.IMediaType.Types.IAudio>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                    {
                        public LoroMap LoroMap => _map;

                        public void UpdateMap(LoroMap value)
                        {
                            _map = value;
                            _Audio_.UpdateMap(_map);
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            _map = value;
                            _Audio_.UpdateMapOnInternalMapUpdate(_map);
                        }

                        /// <summary>
                        /// A fresh map must carry the tag already, or the factory could not tell
                        /// which case it holds.
                        /// </summary>
                        private static LoroMap InitializeMap()
                        {
                            var tempValue = new LoroMap();
                            tempValue.Insert("__tag", "audio__8".ToLoroValueLike());
                            return tempValue;
                        }

                        public Audio() : this(InitializeMap()) { }
                        public Audio(LoroMap values)
                        {
                            _map = values;
                            // The payload key is the same string as the tag. Changing one without
                            // the other breaks reading.
                            _Audio_ =  new ("audio__8", LoroMap, new EntityFactory());
                        }

                        public void Dispose()
                        {
                            _Audio_.Dispose();
                            LoroMap.Dispose();
                        }

                        public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                        {
                            _Audio_.OnDiff(path, diff);
                        }

                        /// <summary>
                        /// Linked disposables go to the payload entity, so they are tied to the
                        /// payload's lifetime rather than the wrapper's.
                        /// </summary>
                        public void RegisterLinkedDisposable(IDisposable disposable)
                        {
                            _Audio_.Value.RegisterLinkedDisposable(disposable);
                        }

                        public IObservable<System.Reactive.Unit> WhenChangeHappens => _Audio_.WhenChangeHappens;
                        public IObservable<IAction.Types.IMediaType.Types.IAudio> WhenValueChanges => _Audio_.WhenValueChanges;
                        public IAction.Types.IMediaType.Types.IAudio Value => _Audio_.Value;
                        public void Set(IAction.Types.IMediaType.Types.IAudio value)
                        {
                            _Audio_.Set(value);
                        }

                        private LoroMap _map;
                        private ComplexObservableProperty<IAction.Types.IMediaType.Types.IAudio> _Audio_;
                    }
#endif

                    #endregion
                }

                /// <summary>
                /// How a media item ends or repeats. LoopForCount and LoopForTime rely on
                /// TimesToLoop and LoopTime.
                /// </summary>
                public enum PlaybackBehavior
                {
                    Stop = 0,
                    Loop = 1,
                    LoopForCount = 2,
                    LoopForTime = 3,
                }
            }

            #endregion
        }

        /// <summary>
        /// Media cue entity. _MediaType is resolved through MediaTypeFactory under key
        /// "MediaType__union".
        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction+Types+MediaType.cs
        internal sealed class MediaType : IMediaType, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                _map = value;
                Transition_.UpdateMap(_map);
                Element_.UpdateMap(_map);
                LayerType_.UpdateMap(_map);
                Markers_.UpdateMap(_map);
                _MediaType_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                Transition_.UpdateMapOnInternalMapUpdate(_map);
                Element_.UpdateMapOnInternalMapUpdate(_map);
                LayerType_.UpdateMapOnInternalMapUpdate(_map);
                Markers_.UpdateMapOnInternalMapUpdate(_map);
                _MediaType_.UpdateMapOnInternalMapUpdate(_map);
            }

            public MediaType() : this(new()) { }
            public MediaType(LoroMap values)
            {
                _map = values;
                // Transition is optional; Element is required.
                Transition_ =  new ("transition__3", LoroMap, new EntityFactory());
                Element_ =  new ("element__5", LoroMap, new EntityFactory());
                LayerType_ =  new ("layer_type__10", LoroMap);
                Markers_ =  new (LoroMap, "markers__12", new EntityFactory());
                // The union property uses MediaTypeFactory to pick the case from the tag.
                _MediaType_ =  new ("MediaType__union", LoroMap, new IMediaType.Types.MediaTypeFactory());
                _linkedDisposables = [];
                WhenChangeHappens =
                    Observable.Merge(Transition_.WhenChangeHappens, Element_.WhenChangeHappens, LayerType_.WhenChangeHappens,
                        Markers_.WhenChangeHappens, _MediaType_.WhenChangeHappens);
            }

            public void Dispose()
            {
                Transition_.Dispose();
                Element_.Dispose();
                LayerType_.Dispose();
                Markers_.Dispose();
                _MediaType_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
            {
                Transition_.OnDiff(path, diff);
                Element_.OnDiff(path, diff);
                LayerType_.OnDiff(path, diff);
                Markers_.OnDiff(path, diff);
                _MediaType_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

            public IComplexObservableProperty<ITransition> Transition => Transition_;
            public IComplexObservableProperty<IMedia> Element => Element_;
            public IObservableProperty<LayerType> LayerType => LayerType_;
            public IComplexCollection<IMediaType.Types.IPlaybackMarker> Markers => Markers_;
            public IComplexObservableProperty<IAction.Types.IMediaType.Types.IMediaType> _MediaType => _MediaType_;
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private OptionalComplexObservableProperty<ITransition> Transition_;
            private ComplexObservableProperty<IMedia> Element_;
            private EnumObservableProperty<LayerType> LayerType_;
            private MapCollection<IMediaType.Types.IPlaybackMarker> Markers_;
            private UnionObservableProperty<IMediaType.Types.IMediaType> _MediaType_;
        }
#endif

        #endregion

        #region MultiScreenType

        public interface IMultiScreenType : IEntity
        {
            IComplexObservableProperty<ICollectionElementType> Identification { get; }
        }

        /// <summary>
        /// Multi-screen cue; refers to its target through a collection element reference.
        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction+Types+MultiScreenType.cs
        internal sealed class MultiScreenType : IMultiScreenType, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                _map = value;
                Identification_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                Identification_.UpdateMapOnInternalMapUpdate(_map);
            }

            public MultiScreenType() : this(new()) { }
            public MultiScreenType(LoroMap values)
            {
                _map = values;
                Identification_ =  new ("identification__3", LoroMap, new EntityFactory());
                _linkedDisposables = [];
                WhenChangeHappens =
                    Observable.Merge(Identification_.WhenChangeHappens);
            }

            public void Dispose()
            {
                Identification_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
            {
                Identification_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

            public IComplexObservableProperty<ICollectionElementType> Identification => Identification_;
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private ComplexObservableProperty<ICollectionElementType> Identification_;
        }
#endif

        #endregion

        #region PlaylistItemType

        public interface IPlaylistItemType : IEntity
        {
            IObservableProperty<Guid?> PlaylistUuid { get; }
            IObservableProperty<string?> PlaylistName { get; }
            IObservableProperty<Guid?> ItemUuid { get; }
            IObservableProperty<string?> ItemName { get; }
            IObservableProperty<bool> SelectPlaylist { get; }
            IObservableProperty<bool> AlwaysRetrigger { get; }
        }

        /// <summary>
        /// Playlist item cue. Both the playlist and the item are referred to by optional id and
        /// optional name.
        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.cs
        internal sealed class PlaylistItemType : IPlaylistItemType, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                _map = value;
                PlaylistUuid_.UpdateMap(_map);
                PlaylistName_.UpdateMap(_map);
                ItemUuid_.UpdateMap(_map);
                ItemName_.UpdateMap(_map);
                SelectPlaylist_.UpdateMap(_map);
                AlwaysRetrigger_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                PlaylistUuid_.UpdateMapOnInternalMapUpdate(_map);
                PlaylistName_.UpdateMapOnInternalMapUpdate(_map);
                ItemUuid_.UpdateMapOnInternalMapUpdate(_map);
                ItemName_.UpdateMapOnInternalMapUpdate(_map);
                SelectPlaylist_.UpdateMapOnInternalMapUpdate(_map);
                AlwaysRetrigger_.UpdateMapOnInternalMapUpdate(_map);
            }

            public PlaylistItemType() : this(new()) { }
            public PlaylistItemType(LoroMap values)
            {
                _map = values;
                // Ids and names are optional, so an unset value reads as null.
                PlaylistUuid_ =  new ("playlist_uuid__1", LoroMap);
                PlaylistName_ =  new ("playlist_name__2", LoroMap);
                ItemUuid_ =  new ("item_uuid__3", LoroMap);
                ItemName_ =  new ("item_name__4", LoroMap);
                SelectPlaylist_ =  new ("select_playlist__5", LoroMap);
                AlwaysRetrigger_ =  new ("always_retrigger__6", LoroMap);
                _linkedDisposables = [];
                WhenChangeHappens =
                    Observable.Merge(PlaylistUuid_.WhenChangeHappens, PlaylistName_.WhenChangeHappens, ItemUuid_.WhenChangeHappens,
                        ItemName_.WhenChangeHappens, SelectPlaylist_.WhenChangeHappens, AlwaysRetrigger_.WhenChangeHappens);
            }

            public void Dispose()
            {
                PlaylistUuid_.Dispose();
                PlaylistName_.Dispose();
                ItemUuid_.Dispose();
                ItemName_.Dispose();
                SelectPlaylist_.Dispose();
                AlwaysRetrigger_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
            {
                PlaylistUuid_.OnDiff(path, diff);
                PlaylistName_.OnDiff(path, diff);
                ItemUuid_.OnDiff(path, diff);
                ItemName_.OnDiff(path, diff);
                SelectPlaylist_.OnDiff(path, diff);
                AlwaysRetrigger_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

            public IObservableProperty<Guid?> PlaylistUuid => PlaylistUuid_;
            public IObservableProperty<string?> PlaylistName => PlaylistName_;
            public IObservableProperty<Guid?> ItemUuid => ItemUuid_;
            public IObservableProperty<string?> ItemName => ItemName_;
            public IObservableProperty<bool> SelectPlaylist => SelectPlaylist_;
            public IObservableProperty<bool> AlwaysRetrigger => AlwaysRetrigger_;
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private OptionalGuidObservableProperty PlaylistUuid_;
            private OptionalStringObservableProperty PlaylistName_;
            private OptionalGuidObservableProperty ItemUuid_;
            private OptionalStringObservableProperty ItemName_;
            private BoolObservableProperty SelectPlaylist_;
            private BoolObservableProperty AlwaysRetrigger_;
        }
#endif

        #endregion

        #region TimerType

        /// <summary>
        /// Timer cue: which operation to perform, which timer, a configuration, and an increment
        /// amount.
        /// </summary>
        public partial interface ITimerType : IEntity
        {
            IObservableProperty<ITimerType.Types.TimerAction> ActionType { get; }
            IComplexObservableProperty<ICollectionElementType> TimerIdentification { get; }
            IComplexObservableProperty<ITimer.Types.IConfiguration> TimerConfiguration { get; }
            IObservableProperty<double> IncrementAmount { get; }

            #region Types

            public partial class Types
            {
                /// <summary>
                /// TimerAction picks the operation. IncrementAmount applies only to
                /// ActionIncrement.
                /// </summary>
                public enum TimerAction
                {
                    ActionStart = 0,
                    ActionStop = 1,
                    ActionReset = 2,
                    ActionResetAndStart = 3,
                    ActionStopAndReset = 4,
                    ActionIncrement = 5,
                }
            }

            #endregion
        }

        /// <summary>
        /// Timer cue entity backed by a LoroMap.
        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.cs
        internal sealed class TimerType : ITimerType, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                _map = value;
                ActionType_.UpdateMap(_map);
                TimerIdentification_.UpdateMap(_map);
                TimerConfiguration_.UpdateMap(_map);
                IncrementAmount_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                ActionType_.UpdateMapOnInternalMapUpdate(_map);
                TimerIdentification_.UpdateMapOnInternalMapUpdate(_map);
                TimerConfiguration_.UpdateMapOnInternalMapUpdate(_map);
                IncrementAmount_.UpdateMapOnInternalMapUpdate(_map);
            }

            public TimerType() : this(new()) { }
            public TimerType(LoroMap values)
            {
                _map = values;
                // The key suffixes skip numbers (2, 4, 10, 11); keep them exact.
                ActionType_ =  new ("action_type__2", LoroMap);
                TimerIdentification_ =  new ("timer_identification__4", LoroMap, new EntityFactory());
                TimerConfiguration_ =  new ("timer_configuration__10", LoroMap, new EntityFactory());
                IncrementAmount_ =  new ("increment_amount__11", LoroMap);
                _linkedDisposables = [];
                WhenChangeHappens =
                    Observable.Merge(ActionType_.WhenChangeHappens, TimerIdentification_.WhenChangeHappens, TimerConfiguration_.WhenChangeHappens,
                        IncrementAmount_.WhenChangeHappens);
            }

            public void Dispose()
            {
                ActionType_.Dispose();
                TimerIdentification_.Dispose();
                TimerConfiguration_.Dispose();
                IncrementAmount_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
            {
                ActionType_.OnDiff(path, diff);
                TimerIdentification_.OnDiff(path, diff);
                TimerConfiguration_.OnDiff(path, diff);
                IncrementAmount_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

            public IObservableProperty<ITimerType.Types.TimerAction> ActionType => ActionType_;
            public IComplexObservableProperty<ICollectionElementType> TimerIdentification => TimerIdentification_;
            public IComplexObservableProperty<ITimer.Types.IConfiguration> TimerConfiguration => TimerConfiguration_;
            public IObservableProperty<double> IncrementAmount => IncrementAmount_;
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private EnumObservableProperty<ITimerType.Types.TimerAction> ActionType_;
            private ComplexObservableProperty<ICollectionElementType> TimerIdentification_;
            private ComplexObservableProperty<ITimer.Types.IConfiguration> TimerConfiguration_;
            private DoubleObservableProperty IncrementAmount_;
        }
#endif

        #endregion

        #region ClearType

        /// <summary>
        /// Immutable value record. It is stored as one atomic value, not as a live entity.
        /// </summary>
#if LEGACY_ENTITY_GENERATION // older positional copy; the constructor and properties built are in IAction.Types.ClearType.cs
        public record ClearType(IAction.Types.ClearType.Types.ClearTargetLayer TargetLayer, ContentDestination ContentDestination)
#else
        public partial record ClearType
#endif
        {
            #region Types

            public partial class Types
            {
                public enum ClearTargetLayer
                {
                    All = 0,
                    Audio = 1,
                    Background = 2,
                    LiveVideo = 3,
                    Prop = 4,
                    Slide = 5,
                    Logo = 6,
                    Messages = 7,
                    AudioEffects = 8,
                }
            }

            #endregion
        }

        /// <summary>
        /// Conversion between ClearType and its stored map form.
        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.ClearType.cs
        internal static class ClearTypeExtension
        {
            /// <summary>
            /// Reads both fields by key through GetEnum. The keys must match those written by
            /// Serialize.
            /// </summary>
            internal static IAction.Types.ClearType Deserialize(System.Collections.Generic.Dictionary<string, LoroValue> map) =>
                new IAction.Types.ClearType(TargetLayer: map.GetEnum<IAction.Types.ClearType.Types.ClearTargetLayer>("target_layer__2"), ContentDestination: map.GetEnum<ContentDestination>("content_destination__4"));

            /// <summary>
            /// Default: clear all layers on the global destination.
            /// </summary>
            internal static IAction.Types.ClearType CreateDefault() =>
                new IAction.Types.ClearType(TargetLayer: IAction.Types.ClearType.Types.ClearTargetLayer.All, ContentDestination: ContentDestination.Global);

            /// <summary>
            /// Builds a temporary map and returns its deep value, a plain snapshot rather than a
            /// live container.
            /// </summary>
            public static LoroValue Serialize(IAction.Types.ClearType instance)
            {
                var map = new LoroMap();
                map.Insert("target_layer__2", instance.TargetLayer.ToLoroValueLike());
                map.Insert("content_destination__4", instance.ContentDestination.ToLoroValueLike());
                return map.GetDeepValue();
            }
        }
#endif

        #endregion

        #region PropType

        /// <summary>
        /// Prop cue: which prop, and whether to trigger it or clear it.
        /// </summary>
        public partial interface IPropType : IEntity
        {
            IComplexObservableProperty<ICollectionElementType> Identification { get; }
            IComplexObservableProperty<IPropType.Types.ITriggerType> TriggerType { get; }

            #region Types

            public partial class Types
            {
                #region ITrigger

                /// <summary>
                /// Auto-clear settings for triggering a prop. AutoClearDuration goes together with
                /// AutoClearFollowsPropDuration.
                /// </summary>
                public interface IPropTrigger : IEntity
                {
                    IObservableProperty<bool> AutoClearEnabled { get; }
                    IObservableProperty<bool> AutoClearFollowsPropDuration { get; }
                    IObservableProperty<double> AutoClearDuration { get; }
                }

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Action.Types.PropType.PropTrigger.cs
                internal sealed class PropTrigger : IPropTrigger, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    public LoroMap LoroMap => _map;

                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        AutoClearEnabled_.UpdateMap(_map);
                        AutoClearFollowsPropDuration_.UpdateMap(_map);
                        AutoClearDuration_.UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        AutoClearEnabled_.UpdateMapOnInternalMapUpdate(_map);
                        AutoClearFollowsPropDuration_.UpdateMapOnInternalMapUpdate(_map);
                        AutoClearDuration_.UpdateMapOnInternalMapUpdate(_map);
                    }

                    public PropTrigger() : this(new()) { }
                    public PropTrigger(LoroMap values)
                    {
                        _map = values;
                        AutoClearEnabled_ =  new ("auto_clear_enabled__1", LoroMap);
                        AutoClearFollowsPropDuration_ =  new ("auto_clear_follows_prop_duration__2", LoroMap);
                        AutoClearDuration_ =  new ("auto_clear_duration__3", LoroMap);
                        _linkedDisposables = [];
                        WhenChangeHappens =
                            Observable.Merge(AutoClearEnabled_.WhenChangeHappens, AutoClearFollowsPropDuration_.WhenChangeHappens,
                                AutoClearDuration_.WhenChangeHappens);
                    }

                    public void Dispose()
                    {
                        AutoClearEnabled_.Dispose();
                        AutoClearFollowsPropDuration_.Dispose();
                        AutoClearDuration_.Dispose();
                        LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                    {
                        AutoClearEnabled_.OnDiff(path, diff);
                        AutoClearFollowsPropDuration_.OnDiff(path, diff);
                        AutoClearDuration_.OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

                    public IObservableProperty<bool> AutoClearEnabled => AutoClearEnabled_;
                    public IObservableProperty<bool> AutoClearFollowsPropDuration => AutoClearFollowsPropDuration_;
                    public IObservableProperty<double> AutoClearDuration => AutoClearDuration_;
                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;
                    private BoolObservableProperty AutoClearEnabled_;
                    private BoolObservableProperty AutoClearFollowsPropDuration_;
                    private DoubleObservableProperty AutoClearDuration_;
                }
#endif

                #endregion

                #region PropClear

                public interface IPropClear : IEntity
                {
                }

                /// <summary>
                /// Has no fields, so it holds no properties and receives no diffs.
                /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Action.Types.PropType.PropClear.cs
                internal sealed class PropClear : IPropClear, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    public LoroMap LoroMap => _map;

                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                    }

                    public PropClear() : this(new()) { }
                    public PropClear(LoroMap values)
                    {
                        _map = values;
                        _linkedDisposables = [];
                        // Merging zero sources gives an observable that never emits a value.
                        WhenChangeHappens =
                            Observable.Merge<System.Reactive.Unit>();
                    }

                    public void Dispose()
                    {
                        LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                    {
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;
                }
#endif

                #endregion

                #region TriggerTypeFactory

                /// <summary>
                /// Chooses the prop trigger case from "__tag": trigger or clear.
                /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.PropTriggerThroughCaptureAction.cs
                internal class TriggerTypeFactory : IUnionValueFactory<IAction.Types.IPropType.Types.ITriggerType>
                {
                    public IAction.Types.IPropType.Types.ITriggerType? CreateInstance(LoroMap map)
                    {
                        var stringValue = map.Get("__tag").ToStringValue();
                        return stringValue switch
                        {
                        "trigger__4" => new IAction.Types.IPropType.Types.ITriggerType.Trigger(map),
                        "clear__5" => new IAction.Types.IPropType.Types.ITriggerType.Clear(map),
                        _ => default(IAction.Types.IPropType.Types.ITriggerType.Trigger),
                        };
                    }

                    public string SelectionKey => "__tag";

                    /// <summary>
                    /// Tags the caller's map as "trigger__4" first, so reading the map back gives
                    /// the same case.
                    /// </summary>
                    public IAction.Types.IPropType.Types.ITriggerType? CreateDefault(LoroMap map)
                    {
                        map.Insert("__tag", "trigger__4".ToLoroValueLike());
                        return new IAction.Types.IPropType.Types.ITriggerType.Trigger(map);
                    }
                }
#endif

                #endregion

                public partial interface ITriggerType : IEntity
                {
                    #region ITrigger

                    public interface ITrigger : IAction.Types.IPropType.Types.ITriggerType, IObservableProperty<IAction.Types.IPropType.Types.IPropTrigger>
                    {
                    }

                    /// <summary>
                    /// Trigger case: wraps the IPropTrigger payload, which is stored under its own
                    /// tag key.
                    /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.NestedUnionCases.cs
                    internal class Trigger : IAction.Types.IPropType.Types.ITriggerType.ITrigger, IObservableProperty<IAction.Types.IPropType.Types.IPropTrigger>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                    {
                        public LoroMap LoroMap => _map;

                        public void UpdateMap(LoroMap value)
                        {
                            _map = value;
                            _Trigger_.UpdateMap(_map);
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            _map = value;
                            _Trigger_.UpdateMapOnInternalMapUpdate(_map);
                        }

                        /// <summary>
                        /// A new map is pre-tagged so that the factory recognizes it.
                        /// </summary>
                        private static LoroMap InitializeMap()
                        {
                            var tempValue = new LoroMap();
                            tempValue.Insert("__tag", "trigger__4".ToLoroValueLike());
                            return tempValue;
                        }

                        public Trigger() : this(InitializeMap()) { }
                        public Trigger(LoroMap values)
                        {
                            _map = values;
                            _Trigger_ =  new ("trigger__4", LoroMap, new EntityFactory());
                        }

                        public void Dispose()
                        {
                            _Trigger_.Dispose();
                            LoroMap.Dispose();
                        }

                        public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                        {
                            _Trigger_.OnDiff(path, diff);
                        }

                        /// <summary>
                        /// Forwards to the payload, so the disposable lives as long as the payload
                        /// entity.
                        /// </summary>
                        public void RegisterLinkedDisposable(IDisposable disposable)
                        {
                            _Trigger_.Value.RegisterLinkedDisposable(disposable);
                        }

                        public IObservable<System.Reactive.Unit> WhenChangeHappens => _Trigger_.WhenChangeHappens;
                        public IObservable<IAction.Types.IPropType.Types.IPropTrigger> WhenValueChanges => _Trigger_.WhenValueChanges;
                        public IAction.Types.IPropType.Types.IPropTrigger Value => _Trigger_.Value;
                        public void Set(IAction.Types.IPropType.Types.IPropTrigger value)
                        {
                            _Trigger_.Set(value);
                        }

                        private LoroMap _map;
                        private ComplexObservableProperty<IAction.Types.IPropType.Types.IPropTrigger> _Trigger_;
                    }
#endif

                    #endregion

                    #region IClear

                    public interface IClear : IAction.Types.IPropType.Types.ITriggerType
                    {
                    }

                    /// <summary>
                    /// Clear case: wraps the empty IPropClear payload under the key "clear__5".
                    /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.NestedUnionCases.cs
                    internal class Clear : IAction.Types.IPropType.Types.ITriggerType.IClear, IObservableProperty<IAction.Types.IPropType.Types.IPropClear>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                    {
                        public LoroMap LoroMap => _map;

                        public void UpdateMap(LoroMap value)
                        {
                            _map = value;
                            _Clear_.UpdateMap(_map);
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            _map = value;
                            _Clear_.UpdateMapOnInternalMapUpdate(_map);
                        }

                        private static LoroMap InitializeMap()
                        {
                            var tempValue = new LoroMap();
                            tempValue.Insert("__tag", "clear__5".ToLoroValueLike());
                            return tempValue;
                        }

                        public Clear() : this(InitializeMap()) { }
                        public Clear(LoroMap values)
                        {
                            _map = values;
                            _Clear_ =  new ("clear__5", LoroMap, new EntityFactory());
                        }

                        public void Dispose()
                        {
                            _Clear_.Dispose();
                            LoroMap.Dispose();
                        }

                        public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                        {
                            _Clear_.OnDiff(path, diff);
                        }

                        public void RegisterLinkedDisposable(IDisposable disposable)
                        {
                            _Clear_.Value.RegisterLinkedDisposable(disposable);
                        }

                        public IObservable<System.Reactive.Unit> WhenChangeHappens => _Clear_.WhenChangeHappens;
                        public IObservable<IAction.Types.IPropType.Types.IPropClear> WhenValueChanges => _Clear_.WhenValueChanges;
                        public IAction.Types.IPropType.Types.IPropClear Value => _Clear_.Value;
                        public void Set(IAction.Types.IPropType.Types.IPropClear value)
                        {
                            _Clear_.Set(value);
                        }

                        private LoroMap _map;
                        private ComplexObservableProperty<IAction.Types.IPropType.Types.IPropClear> _Clear_;
                    }
#endif

                    #endregion
                }
            }

            #endregion
        }

        /// <summary>
        /// Prop cue entity. TriggerType is a union stored under "TriggerType__union".
        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.cs
        internal sealed class PropType : IPropType, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                _map = value;
                Identification_.UpdateMap(_map);
                TriggerType_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                Identification_.UpdateMapOnInternalMapUpdate(_map);
                TriggerType_.UpdateMapOnInternalMapUpdate(_map);
            }

            public PropType() : this(new()) { }
            public PropType(LoroMap values)
            {
                _map = values;
                Identification_ =  new ("identification__3", LoroMap, new EntityFactory());
                TriggerType_ =  new ("TriggerType__union", LoroMap, new IPropType.Types.TriggerTypeFactory());
                _linkedDisposables = [];
                WhenChangeHappens =
                    Observable.Merge(Identification_.WhenChangeHappens, TriggerType_.WhenChangeHappens);
            }

            public void Dispose()
            {
                Identification_.Dispose();
                TriggerType_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
            {
                Identification_.OnDiff(path, diff);
                TriggerType_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

            public IComplexObservableProperty<ICollectionElementType> Identification => Identification_;
            public IComplexObservableProperty<IPropType.Types.ITriggerType> TriggerType => TriggerType_;
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private ComplexObservableProperty<ICollectionElementType> Identification_;
            private UnionObservableProperty<IPropType.Types.ITriggerType> TriggerType_;
        }
#endif

        #endregion

        #region SlideTypeType

        /// <summary>
        /// Slide cue: the slide is either a presentation slide or a prop slide.
        /// </summary>
        public partial interface ISlideType : IEntity
        {
            IComplexObservableProperty<IAction.Types.ISlideType.Types.ISlide> Slide { get; }

            #region Types

            public partial class Types
            {
                #region SlideFactory

                /// <summary>
                /// Chooses between "presentation__2" and "prop__3" by tag. Any other tag yields
                /// null.
                /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.PropTriggerThroughCaptureAction.cs
                internal class SlideFactory : IUnionValueFactory<IAction.Types.ISlideType.Types.ISlide>
                {
                    public IAction.Types.ISlideType.Types.ISlide? CreateInstance(LoroMap map)
                    {
                        var stringValue = map.Get("__tag").ToStringValue();
                        return stringValue switch
                        {
                        "presentation__2" => new IAction.Types.ISlideType.Types.ISlide.Presentation(map),
                        "prop__3" => new IAction.Types.ISlideType.Types.ISlide.Prop(map),
                        _ => default(IAction.Types.ISlideType.Types.ISlide.Presentation),
                        };
                    }

                    public string SelectionKey => "__tag";

                    /// <summary>
                    /// Tags the map as a presentation first, so the map and the returned wrapper
                    /// agree.
                    /// </summary>
                    public IAction.Types.ISlideType.Types.ISlide? CreateDefault(LoroMap map)
                    {
                        map.Insert("__tag", "presentation__2".ToLoroValueLike());
                        return new IAction.Types.ISlideType.Types.ISlide.Presentation(map);
                    }
                }
#endif

                #endregion

                public partial interface ISlide : IEntity
                {
                    #region IPresentation

                    public interface IPresentation : IAction.Types.ISlideType.Types.ISlide, IObservableProperty<IPresentationSlide>
                    {
                    }

                    /// <summary>
                    /// Presentation case; its payload key equals its tag.
                    /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.NestedUnionCases.cs
                    internal class Presentation : IAction.Types.ISlideType.Types.ISlide.IPresentation, IObservableProperty<IPresentationSlide>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                    {
                        public LoroMap LoroMap => _map;

                        public void UpdateMap(LoroMap value)
                        {
                            _map = value;
                            _Presentation_.UpdateMap(_map);
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            _map = value;
                            _Presentation_.UpdateMapOnInternalMapUpdate(_map);
                        }

                        private static LoroMap InitializeMap()
                        {
                            var tempValue = new LoroMap();
                            tempValue.Insert("__tag", "presentation__2".ToLoroValueLike());
                            return tempValue;
                        }

                        public Presentation() : this(InitializeMap()) { }
                        public Presentation(LoroMap values)
                        {
                            _map = values;
                            _Presentation_ =  new ("presentation__2", LoroMap, new EntityFactory());
                        }

                        public void Dispose()
                        {
                            _Presentation_.Dispose();
                            LoroMap.Dispose();
                        }

                        public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                        {
                            _Presentation_.OnDiff(path, diff);
                        }

                        public void RegisterLinkedDisposable(IDisposable disposable)
                        {
                            _Presentation_.Value.RegisterLinkedDisposable(disposable);
                        }

                        public IObservable<System.Reactive.Unit> WhenChangeHappens => _Presentation_.WhenChangeHappens;
                        public IObservable<IPresentationSlide> WhenValueChanges => _Presentation_.WhenValueChanges;
                        public IPresentationSlide Value => _Presentation_.Value;
                        public void Set(IPresentationSlide value)
                        {
                            _Presentation_.Set(value);
                        }

                        private LoroMap _map;
                        private ComplexObservableProperty<IPresentationSlide> _Presentation_;
                    }
#endif

                    #endregion

                    #region IProp

                    public interface IProp : IAction.Types.ISlideType.Types.ISlide, IObservableProperty<IPropSlide>
                    {
                    }

                    /// <summary>
                    /// Prop slide case; its payload key equals its tag.
                    /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.NestedUnionCases.cs
                    internal class Prop : IAction.Types.ISlideType.Types.ISlide.IProp, IObservableProperty<IPropSlide>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                    {
                        public LoroMap LoroMap => _map;

                        public void UpdateMap(LoroMap value)
                        {
                            _map = value;
                            _Prop_.UpdateMap(_map);
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            _map = value;
                            _Prop_.UpdateMapOnInternalMapUpdate(_map);
                        }

                        private static LoroMap InitializeMap()
                        {
                            var tempValue = new LoroMap();
                            tempValue.Insert("__tag", "prop__3".ToLoroValueLike());
                            return tempValue;
                        }

                        public Prop() : this(InitializeMap()) { }
                        public Prop(LoroMap values)
                        {
                            _map = values;
                            _Prop_ =  new ("prop__3", LoroMap, new EntityFactory());
                        }

                        public void Dispose()
                        {
                            _Prop_.Dispose();
                            LoroMap.Dispose();
                        }

                        public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                        {
                            _Prop_.OnDiff(path, diff);
                        }

                        public void RegisterLinkedDisposable(IDisposable disposable)
                        {
                            _Prop_.Value.RegisterLinkedDisposable(disposable);
                        }

                        public IObservable<System.Reactive.Unit> WhenChangeHappens => _Prop_.WhenChangeHappens;
                        public IObservable<IPropSlide> WhenValueChanges => _Prop_.WhenValueChanges;
                        public IPropSlide Value => _Prop_.Value;
                        public void Set(IPropSlide value)
                        {
                            _Prop_.Set(value);
                        }

                        private LoroMap _map;
                        private ComplexObservableProperty<IPropSlide> _Prop_;
                    }
#endif

                    #endregion
                }
            }

            #endregion
        }

        /// <summary>
        /// Slide cue entity. Its union is stored under "Slide__union".
        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.cs
        internal sealed class SlideType : ISlideType, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                _map = value;
                Slide_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                Slide_.UpdateMapOnInternalMapUpdate(_map);
            }

            public SlideType() : this(new()) { }
            public SlideType(LoroMap values)
            {
                _map = values;
                Slide_ =  new ("Slide__union", LoroMap, new ISlideType.Types.SlideFactory());
                _linkedDisposables = [];
                WhenChangeHappens =
                    Observable.Merge(Slide_.WhenChangeHappens);
            }

            public void Dispose()
            {
                Slide_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
            {
                Slide_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

            public IComplexObservableProperty<IAction.Types.ISlideType.Types.ISlide> Slide => Slide_;
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private UnionObservableProperty<IAction.Types.ISlideType.Types.ISlide> Slide_;
        }
#endif

        #endregion

        #region StageLayoutType

        /// <summary>
        /// Stage layout cue: screen assignments and which slides follow the change.
        /// </summary>
        public partial interface IStageLayoutType : IEntity
        {
            IComplexCollection<IStage.Types.IScreenAssignment> StageScreenAssignments { get; }
            IObservableProperty<IStageLayoutType.Types.SlideTarget> SlideTarget { get; }

            #region Types

            public partial class Types
            {
                /// <summary>
                /// NoChange leaves the slide output as is; StageOnly and All widen the scope.
                /// </summary>
                public enum SlideTarget
                {
                    NoChange = 0,
                    StageOnly = 1,
                    All = 2,
                }
            }

            #endregion
        }

        /// <summary>
        /// Stage layout cue entity backed by a LoroMap.
        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.cs
        internal sealed class StageLayoutType : IStageLayoutType, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                _map = value;
                StageScreenAssignments_.UpdateMap(_map);
                SlideTarget_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                StageScreenAssignments_.UpdateMapOnInternalMapUpdate(_map);
                SlideTarget_.UpdateMapOnInternalMapUpdate(_map);
            }

            public StageLayoutType() : this(new()) { }
            public StageLayoutType(LoroMap values)
            {
                _map = values;
                StageScreenAssignments_ =  new (LoroMap, "stage_screen_assignments__4", new EntityFactory());
                SlideTarget_ =  new ("slide_target__5", LoroMap);
                _linkedDisposables = [];
                WhenChangeHappens =
                    Observable.Merge(StageScreenAssignments_.WhenChangeHappens, SlideTarget_.WhenChangeHappens);
            }

            public void Dispose()
            {
                StageScreenAssignments_.Dispose();
                SlideTarget_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
            {
                StageScreenAssignments_.OnDiff(path, diff);
                SlideTarget_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

            public IComplexCollection<IStage.Types.IScreenAssignment> StageScreenAssignments => StageScreenAssignments_;
            public IObservableProperty<IStageLayoutType.Types.SlideTarget> SlideTarget => SlideTarget_;
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private MapCollection<IStage.Types.IScreenAssignment> StageScreenAssignments_;
            private EnumObservableProperty<IStageLayoutType.Types.SlideTarget> SlideTarget_;
        }
#endif

        #endregion

        #region TransportControlType

        /// <summary>
        /// Transport control cue. The entity has no fields; the jump, pause and play types live
        /// under Types.
        /// </summary>
        public partial interface ITransportControlType : IEntity
        {
            #region Types

            public partial class Types
            {
                #region JumpToTime

                public interface IJumpToTime : IEntity
                {
                    IObservableProperty<double> Time { get; }
                }

                /// <summary>
                /// Transport jump to a time.
                /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.PropTriggerThroughCaptureAction.cs
                internal sealed class JumpToTime : IJumpToTime, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    public LoroMap LoroMap => _map;

                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        Time_.UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        Time_.UpdateMapOnInternalMapUpdate(_map);
                    }

                    public JumpToTime() : this(new()) { }
                    public JumpToTime(LoroMap values)
                    {
                        _map = values;
                        Time_ =  new ("time__1", LoroMap);
                        _linkedDisposables = [];
                        WhenChangeHappens =
                            Observable.Merge(Time_.WhenChangeHappens);
                    }

                    public void Dispose()
                    {
                        Time_.Dispose();
                        LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                    {
                        Time_.OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

                    public IObservableProperty<double> Time => Time_;
                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;
                    private DoubleObservableProperty Time_;
                }
#endif

                #endregion

                #region Pause

                public interface IPause : IEntity
                {
                }

                /// <summary>
                /// Pause has no fields; its change signal never emits.
                /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.PropTriggerThroughCaptureAction.cs
                internal sealed class Pause : IPause, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    public LoroMap LoroMap => _map;

                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                    }

                    public Pause() : this(new()) { }
                    public Pause(LoroMap values)
                    {
                        _map = values;
                        _linkedDisposables = [];
                        WhenChangeHappens =
                            Observable.Merge<System.Reactive.Unit>();
                    }

                    public void Dispose()
                    {
                        LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                    {
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;
                }
#endif

                #endregion

                #region Play

                public interface IPlay : IEntity
                {
                }

                /// <summary>
                /// Play has no fields; its change signal never emits.
                /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.PropTriggerThroughCaptureAction.cs
                internal sealed class Play : IPlay, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    public LoroMap LoroMap => _map;

                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                    }

                    public Play() : this(new()) { }
                    public Play(LoroMap values)
                    {
                        _map = values;
                        _linkedDisposables = [];
                        WhenChangeHappens =
                            Observable.Merge<System.Reactive.Unit>();
                    }

                    public void Dispose()
                    {
                        LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                    {
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;
                }
#endif

                #endregion
            }

            #endregion
        }

        /// <summary>
        /// Has no properties, so UpdateMap only swaps the map and OnDiff does nothing.
        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.TransportControlTypeAndActionTypeData.cs
        internal sealed class TransportControlType : ITransportControlType, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                _map = value;
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
            }

            public TransportControlType() : this(new()) { }
            public TransportControlType(LoroMap values)
            {
                _map = values;
                _linkedDisposables = [];
                // An empty merge never emits.
                WhenChangeHappens =
                    Observable.Merge<System.Reactive.Unit>();
            }

            public void Dispose()
            {
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
            {
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
        }
#endif

        #endregion

        #region CaptureType

        /// <summary>
        /// Capture cue: a union of start and stop.
        /// </summary>
        public partial interface ICaptureType : IEntity
        {
            IComplexObservableProperty<ICaptureType.Types.ICaptureAction> CaptureAction { get; }

            #region Types

            public partial class Types
            {
                #region ICaptureAction

                public partial interface ICaptureAction : IEntity
                {
                    #region IStart

                    public interface IStart : ICaptureType.Types.ICaptureAction, IObservableProperty<ICaptureType.Types.ICaptureStart>
                    {
                    }

                    /// <summary>
                    /// Start case; its payload is stored under "start__1", the same string as its
                    /// tag.
                    /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.PropTriggerThroughCaptureAction.cs
                    internal class Start : IStart, IObservableProperty<ICaptureType.Types.ICaptureStart>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                    {
                        public LoroMap LoroMap => _map;

                        public void UpdateMap(LoroMap value)
                        {
                            _map = value;
                            _Start_.UpdateMap(_map);
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            _map = value;
                            _Start_.UpdateMapOnInternalMapUpdate(_map);
                        }

                        private static LoroMap InitializeMap()
                        {
                            var tempValue = new LoroMap();
                            tempValue.Insert("__tag", "start__1".ToLoroValueLike());
                            return tempValue;
                        }

                        public Start() : this(InitializeMap()) { }
                        public Start(LoroMap values)
                        {
                            _map = values;
                            _Start_ =  new ("start__1", LoroMap, new EntityFactory());
                        }

                        public void Dispose()
                        {
                            _Start_.Dispose();
                            LoroMap.Dispose();
                        }

                        public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                        {
                            _Start_.OnDiff(path, diff);
                        }

                        public void RegisterLinkedDisposable(IDisposable disposable)
                        {
                            _Start_.Value.RegisterLinkedDisposable(disposable);
                        }

                        public IObservable<System.Reactive.Unit> WhenChangeHappens => _Start_.WhenChangeHappens;
                        public IObservable<ICaptureType.Types.ICaptureStart> WhenValueChanges => _Start_.WhenValueChanges;
                        public ICaptureType.Types.ICaptureStart Value => _Start_.Value;
                        public void Set(ICaptureType.Types.ICaptureStart value)
                        {
                            _Start_.Set(value);
                        }

                        private LoroMap _map;
                        private ComplexObservableProperty<ICaptureType.Types.ICaptureStart> _Start_;
                    }
#endif

                    #endregion

                    #region IStop

                    public interface IStop : ICaptureType.Types.ICaptureAction, IObservableProperty<ICaptureType.Types.ICaptureStop>
                    {
                    }

                    /// <summary>
                    /// Stop case; its payload is stored under "stop__2", the same string as its
                    /// tag.
                    /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.PropTriggerThroughCaptureAction.cs
                    internal class Stop : IStop, IObservableProperty<ICaptureType.Types.ICaptureStop>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                    {
                        public LoroMap LoroMap => _map;

                        public void UpdateMap(LoroMap value)
                        {
                            _map = value;
                            _Stop_.UpdateMap(_map);
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            _map = value;
                            _Stop_.UpdateMapOnInternalMapUpdate(_map);
                        }

                        private static LoroMap InitializeMap()
                        {
                            var tempValue = new LoroMap();
                            tempValue.Insert("__tag", "stop__2".ToLoroValueLike());
                            return tempValue;
                        }

                        public Stop() : this(InitializeMap()) { }
                        public Stop(LoroMap values)
                        {
                            _map = values;
                            _Stop_ =  new ("stop__2", LoroMap, new EntityFactory());
                        }

                        public void Dispose()
                        {
                            _Stop_.Dispose();
                            LoroMap.Dispose();
                        }

                        public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                        {
                            _Stop_.OnDiff(path, diff);
                        }

                        public void RegisterLinkedDisposable(IDisposable disposable)
                        {
                            _Stop_.Value.RegisterLinkedDisposable(disposable);
                        }

                        public IObservable<System.Reactive.Unit> WhenChangeHappens => _Stop_.WhenChangeHappens;
                        public IObservable<ICaptureType.Types.ICaptureStop> WhenValueChanges => _Stop_.WhenValueChanges;
                        public ICaptureType.Types.ICaptureStop Value => _Stop_.Value;
                        public void Set(ICaptureType.Types.ICaptureStop value)
                        {
                            _Stop_.Set(value);
                        }

                        private LoroMap _map;
                        private ComplexObservableProperty<ICaptureType.Types.ICaptureStop> _Stop_;
                    }
#endif

                    #endregion
                }

                #endregion

                public interface ICaptureStart : IEntity
                {
                    IComplexObservableProperty<ICollectionElementType> PresetIdentification { get; }
                }

                #region CaptureStart

                /// <summary>
                /// Start settings. The preset reference is optional.
                /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.ActionTypeDataAndCaptureType.cs
                internal sealed class CaptureStart : ICaptureStart, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    public LoroMap LoroMap => _map;

                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        PresetIdentification_.UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        PresetIdentification_.UpdateMapOnInternalMapUpdate(_map);
                    }

                    public CaptureStart() : this(new()) { }
                    public CaptureStart(LoroMap values)
                    {
                        _map = values;
                        PresetIdentification_ =  new ("preset_identification__1", LoroMap, new EntityFactory());
                        _linkedDisposables = [];
                        WhenChangeHappens =
                            Observable.Merge(PresetIdentification_.WhenChangeHappens);
                    }

                    public void Dispose()
                    {
                        PresetIdentification_.Dispose();
                        LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                    {
                        PresetIdentification_.OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

                    public IComplexObservableProperty<ICollectionElementType> PresetIdentification => PresetIdentification_;
                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;
                    private OptionalComplexObservableProperty<ICollectionElementType> PresetIdentification_;
                }
#endif

                #endregion

                public interface ICaptureStop : IEntity
                {
                    IObservableProperty<bool> ShowsAlertBeforeStopping { get; }
                }

                #region CaptureStop

                /// <summary>
                /// Stop settings: whether to alert before stopping.
                /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.ActionTypeDataAndCaptureType.cs
                internal sealed class CaptureStop : ICaptureStop, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    public LoroMap LoroMap => _map;

                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        ShowsAlertBeforeStopping_.UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        ShowsAlertBeforeStopping_.UpdateMapOnInternalMapUpdate(_map);
                    }

                    public CaptureStop() : this(new()) { }
                    public CaptureStop(LoroMap values)
                    {
                        _map = values;
                        ShowsAlertBeforeStopping_ =  new ("shows_alert_before_stopping__1", LoroMap);
                        _linkedDisposables = [];
                        WhenChangeHappens =
                            Observable.Merge(ShowsAlertBeforeStopping_.WhenChangeHappens);
                    }

                    public void Dispose()
                    {
                        ShowsAlertBeforeStopping_.Dispose();
                        LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                    {
                        ShowsAlertBeforeStopping_.OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

                    public IObservableProperty<bool> ShowsAlertBeforeStopping => ShowsAlertBeforeStopping_;
                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;
                    private BoolObservableProperty ShowsAlertBeforeStopping_;
                }
#endif

                #endregion

                #region CaptureActionFactory

                /// <summary>
                /// Chooses start or stop by tag. Any other tag yields null.
                /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.ActionTypeDataAndCaptureType.cs
                internal class CaptureActionFactory : IUnionValueFactory<ICaptureType.Types.ICaptureAction>
                {
                    public ICaptureType.Types.ICaptureAction? CreateInstance(LoroMap map)
                    {
                        var stringValue = map.Get("__tag").ToStringValue();
                        return stringValue switch
                        {
                        "start__1" => new ICaptureType.Types.ICaptureAction.Start(map),
                        "stop__2" => new ICaptureType.Types.ICaptureAction.Stop(map),
                        _ => default(ICaptureType.Types.ICaptureAction.Start),
                        };
                    }

                    public string SelectionKey => "__tag";

                    /// <summary>
                    /// Tags the map as start first, so reading the map back gives the same case.
                    /// </summary>
                    public ICaptureType.Types.ICaptureAction? CreateDefault(LoroMap map)
                    {
                        map.Insert("__tag", "start__1".ToLoroValueLike());
                        return new ICaptureType.Types.ICaptureAction.Start(map);
                    }
                }
#endif

                #endregion
            }

            #endregion
        }

        /// <summary>
        /// Capture cue entity. Its union is stored under "CaptureAction__union".
        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.CaptureType.Properties.cs
        internal sealed class CaptureType : ICaptureType, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                _map = value;
                CaptureAction_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                CaptureAction_.UpdateMapOnInternalMapUpdate(_map);
            }

            public CaptureType() : this(new()) { }
            public CaptureType(LoroMap values)
            {
                _map = values;
                CaptureAction_ =  new ("CaptureAction__union", LoroMap, new ICaptureType.Types.CaptureActionFactory());
                _linkedDisposables = [];
                WhenChangeHappens =
                    Observable.Merge(CaptureAction_.WhenChangeHappens);
            }

            public void Dispose()
            {
                CaptureAction_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
            {
                CaptureAction_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

            public IComplexObservableProperty<ICaptureType.Types.ICaptureAction> CaptureAction => CaptureAction_;
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private UnionObservableProperty<ICaptureType.Types.ICaptureAction> CaptureAction_;
        }
#endif

        #endregion

        #region CommunicationType

        /// <summary>
        /// Device communication cue: device, format, description, commands and typed command data.
        /// </summary>
        public partial interface ICommunicationType : IEntity
        {
            IComplexObservableProperty<ICollectionElementType> DeviceIdentification { get; }
            IObservableProperty<string> Format { get; }
            IObservableProperty<string?> Description { get; }
            IComplexCollection<ICommunicationType.Types.ICommand> Commands { get; }
            IComplexObservableProperty<ICommunicationType.Types.ICommandTypeData> CommandTypeData { get; }

            #region Types

            public partial class Types
            {
                #region CommandTypeDataFactory

                /// <summary>
                /// Chooses the command data case by tag. Only MIDI is defined; other tags yield
                /// null.
                /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Action.Types.CommunicationType.CommandType.MidiCommandType.CommandTypeDataFactory.cs
                internal class CommandTypeDataFactory : IUnionValueFactory<ICommunicationType.Types.ICommandTypeData>
                {
                    public ICommunicationType.Types.ICommandTypeData? CreateInstance(LoroMap map)
                    {
                        var stringValue = map.Get("__tag").ToStringValue();
                        return stringValue switch
                        {
                        "midi_command__5" => new ICommunicationType.Types.ICommandTypeData.MidiCommand(map),
                        _ => default(ICommunicationType.Types.ICommandTypeData.MidiCommand),
                        };
                    }

                    public string SelectionKey => "__tag";

                    public ICommunicationType.Types.ICommandTypeData? CreateDefault(LoroMap map)
                    {
                        map.Insert("__tag", "midi_command__5".ToLoroValueLike());
                        return new ICommunicationType.Types.ICommandTypeData.MidiCommand(map);
                    }
                }
#endif

                #endregion

                public interface ICommand : IEntity
                {
                    IObservableProperty<string> Name { get; }
                    IObservableProperty<string> Value { get; }
                    IObservableProperty<IntRange> ReplacementRange { get; }
#if LEGACY_ENTITY_GENERATION // older member type; the built Command exposes the one below
                    Collections.ICollection<string> PossibleValues { get; }
#else
                    Entity.Properties.IObservableProperty<System.Collections.Immutable.ImmutableArray<string>> PossibleValues { get; }
#endif
                }

                #region Command

                /// <summary>
                /// One command: name, value, a replacement range and the allowed values.
                /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Action.Types.CommunicationType.CommandType.cs
                internal sealed class Command : ICommand, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    public LoroMap LoroMap => _map;

                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        Name_.UpdateMap(_map);
                        Value_.UpdateMap(_map);
                        ReplacementRange_.UpdateMap(_map);
                        PossibleValues_.UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        Name_.UpdateMapOnInternalMapUpdate(_map);
                        Value_.UpdateMapOnInternalMapUpdate(_map);
                        ReplacementRange_.UpdateMapOnInternalMapUpdate(_map);
                        PossibleValues_.UpdateMapOnInternalMapUpdate(_map);
                    }

                    public Command() : this(new()) { }
                    public Command(LoroMap values)
                    {
                        _map = values;
                        Name_ =  new ("name__1", LoroMap);
                        Value_ =  new ("value__2", LoroMap);
                        // IntRange goes through IntRangeExtension; Deserialize and Serialize must
                        // round-trip.
                        ReplacementRange_ =  new ("replacement_range__3", LoroMap, IntRangeExtension.Deserialize, IntRangeExtension.Serialize);
                        // A string collection takes the map first, then the key.
                        PossibleValues_ =  new (LoroMap, "possible_values__4");
                        _linkedDisposables = [];
                        WhenChangeHappens =
                            Observable.Merge(Name_.WhenChangeHappens, Value_.WhenChangeHappens, ReplacementRange_.WhenChangeHappens,
                                PossibleValues_.WhenChangeHappens);
                    }

                    public void Dispose()
                    {
                        Name_.Dispose();
                        Value_.Dispose();
                        ReplacementRange_.Dispose();
                        PossibleValues_.Dispose();
                        LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                    {
                        Name_.OnDiff(path, diff);
                        Value_.OnDiff(path, diff);
                        ReplacementRange_.OnDiff(path, diff);
                        PossibleValues_.OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

                    public IObservableProperty<string> Name => Name_;
                    public IObservableProperty<string> Value => Value_;
                    public IObservableProperty<IntRange> ReplacementRange => ReplacementRange_;
                    public ICollection<string> PossibleValues => PossibleValues_;
                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;
                    private StringObservableProperty Name_;
                    private StringObservableProperty Value_;
                    private AtomicObservableProperty<IntRange> ReplacementRange_;
                    private StringCollection PossibleValues_;
                }
#endif

                #endregion

                #region IMidiCommand

                public partial interface IMidiCommand : IEntity
                {
                    IObservableProperty<IMidiCommand.Types.State> State { get; }
                    IObservableProperty<uint> Channel { get; }
                    IObservableProperty<uint> Note { get; }
                    IObservableProperty<uint> Intensity { get; }

                    #region Types

                    public partial class Types
                    {
                        /// <summary>
                        /// On is 0 and Off is 1.
                        /// </summary>
                        public enum State
                        {
                            On = 0,
                            Off = 1,
                        }
                    }

                    #endregion
                }

                #endregion

                #region MidiCommand

                /// <summary>
                /// MIDI message fields as unsigned integers.
                /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Action.Types.CommunicationType.CommandType.MidiCommandType.cs
                internal sealed class MidiCommand : IMidiCommand, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    public LoroMap LoroMap => _map;

                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        State_.UpdateMap(_map);
                        Channel_.UpdateMap(_map);
                        Note_.UpdateMap(_map);
                        Intensity_.UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        State_.UpdateMapOnInternalMapUpdate(_map);
                        Channel_.UpdateMapOnInternalMapUpdate(_map);
                        Note_.UpdateMapOnInternalMapUpdate(_map);
                        Intensity_.UpdateMapOnInternalMapUpdate(_map);
                    }

                    public MidiCommand() : this(new()) { }
                    public MidiCommand(LoroMap values)
                    {
                        _map = values;
                        State_ =  new ("state__1", LoroMap);
                        Channel_ =  new ("channel__2", LoroMap);
                        Note_ =  new ("note__3", LoroMap);
                        Intensity_ =  new ("intensity__4", LoroMap);
                        _linkedDisposables = [];
                        WhenChangeHappens =
                            Observable.Merge(State_.WhenChangeHappens, Channel_.WhenChangeHappens, Note_.WhenChangeHappens,
                                Intensity_.WhenChangeHappens);
                    }

                    public void Dispose()
                    {
                        State_.Dispose();
                        Channel_.Dispose();
                        Note_.Dispose();
                        Intensity_.Dispose();
                        LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                    {
                        State_.OnDiff(path, diff);
                        Channel_.OnDiff(path, diff);
                        Note_.OnDiff(path, diff);
                        Intensity_.OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

                    public IObservableProperty<IMidiCommand.Types.State> State => State_;
                    public IObservableProperty<uint> Channel => Channel_;
                    public IObservableProperty<uint> Note => Note_;
                    public IObservableProperty<uint> Intensity => Intensity_;
                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;
                    private EnumObservableProperty<IMidiCommand.Types.State> State_;
                    private UintObservableProperty Channel_;
                    private UintObservableProperty Note_;
                    private UintObservableProperty Intensity_;
                }
#endif

                #endregion

                public partial interface ICommandTypeData : IEntity
                {
                    #region MidiCommand

                    public interface IMidiCommand : ICommunicationType.Types.ICommandTypeData
                    {
                    }

                    /// <summary>
                    /// MIDI case wrapper; its payload key equals its tag "midi_command__5".
                    /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.NestedUnionCases.cs
                    internal class MidiCommand : IMidiCommand, IObservableProperty<ICommunicationType.Types.IMidiCommand>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                    {
                        public LoroMap LoroMap => _map;

                        public void UpdateMap(LoroMap value)
                        {
                            _map = value;
                            _MidiCommand_.UpdateMap(_map);
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            _map = value;
                            _MidiCommand_.UpdateMapOnInternalMapUpdate(_map);
                        }

                        private static LoroMap InitializeMap()
                        {
                            var tempValue = new LoroMap();
                            tempValue.Insert("__tag", "midi_command__5".ToLoroValueLike());
                            return tempValue;
                        }

                        public MidiCommand() : this(InitializeMap()) { }
                        public MidiCommand(LoroMap values)
                        {
                            _map = values;
                            _MidiCommand_ =  new ("midi_command__5", LoroMap, new EntityFactory());
                        }

                        public void Dispose()
                        {
                            _MidiCommand_.Dispose();
                            LoroMap.Dispose();
                        }

                        public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                        {
                            _MidiCommand_.OnDiff(path, diff);
                        }

                        public void RegisterLinkedDisposable(IDisposable disposable)
                        {
                            _MidiCommand_.Value.RegisterLinkedDisposable(disposable);
                        }

                        public IObservable<System.Reactive.Unit> WhenChangeHappens => _MidiCommand_.WhenChangeHappens;
                        public IObservable<ICommunicationType.Types.IMidiCommand> WhenValueChanges => _MidiCommand_.WhenValueChanges;

                        public ICommunicationType.Types.IMidiCommand Value => _MidiCommand_.Value;
                        public void Set(ICommunicationType.Types.IMidiCommand value)
                        {
                            _MidiCommand_.Set(value);
                        }

                        private LoroMap _map;
                        private ComplexObservableProperty<ICommunicationType.Types.IMidiCommand> _MidiCommand_;
                    }
#endif

                    #endregion
                }
            }

            #endregion
        }

        /// <summary>
        /// Communication cue entity. Its union is stored under "CommandTypeData__union".
        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.CommunicationType.Properties.cs
        internal sealed class CommunicationType : ICommunicationType, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                _map = value;
                DeviceIdentification_.UpdateMap(_map);
                Format_.UpdateMap(_map);
                Description_.UpdateMap(_map);
                Commands_.UpdateMap(_map);
                CommandTypeData_.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                DeviceIdentification_.UpdateMapOnInternalMapUpdate(_map);
                Format_.UpdateMapOnInternalMapUpdate(_map);
                Description_.UpdateMapOnInternalMapUpdate(_map);
                Commands_.UpdateMapOnInternalMapUpdate(_map);
                CommandTypeData_.UpdateMapOnInternalMapUpdate(_map);
            }

            public CommunicationType() : this(new()) { }
            public CommunicationType(LoroMap values)
            {
                _map = values;
                DeviceIdentification_ =  new ("device_identification__1", LoroMap, new EntityFactory());
                Format_ =  new ("format__2", LoroMap);
                Description_ =  new ("description__3", LoroMap);
                Commands_ =  new (LoroMap, "commands__4", new EntityFactory());
                CommandTypeData_ =  new ("CommandTypeData__union", LoroMap, new ICommunicationType.Types.CommandTypeDataFactory());
                _linkedDisposables = [];
                WhenChangeHappens =
                    Observable.Merge(DeviceIdentification_.WhenChangeHappens, Format_.WhenChangeHappens, Description_.WhenChangeHappens,
                        Commands_.WhenChangeHappens, CommandTypeData_.WhenChangeHappens);
            }

            public void Dispose()
            {
                DeviceIdentification_.Dispose();
                Format_.Dispose();
                Description_.Dispose();
                Commands_.Dispose();
                CommandTypeData_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
            {
                DeviceIdentification_.OnDiff(path, diff);
                Format_.OnDiff(path, diff);
                Description_.OnDiff(path, diff);
                Commands_.OnDiff(path, diff);
                CommandTypeData_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

            public IComplexObservableProperty<ICollectionElementType> DeviceIdentification => DeviceIdentification_;
            public IObservableProperty<string> Format => Format_;
            public IObservableProperty<string?> Description => Description_;
            public IComplexCollection<ICommunicationType.Types.ICommand> Commands => Commands_;
            public IComplexObservableProperty<ICommunicationType.Types.ICommandTypeData> CommandTypeData => CommandTypeData_;
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private ComplexObservableProperty<ICollectionElementType> DeviceIdentification_;
            private StringObservableProperty Format_;
            private StringObservableProperty Description_;
            private MapCollection<ICommunicationType.Types.ICommand> Commands_;
            private UnionObservableProperty<ICommunicationType.Types.ICommandTypeData> CommandTypeData_;
        }
#endif

        #endregion

        /// <summary>
        /// The numbering skips 16.
        /// </summary>
        public enum ActionType
        {
            Unknown = 0,
            StageLayout = 1,
            Media = 2,
            Timer = 3,
            Communication = 4,
            Clear = 5,
            Prop = 6,
            Mask = 7,
            Message = 8,
            SocialMedia = 9,
            Multiscreen = 10,
            PresentationSlide = 11,
            ForegroundMedia = 12,
            BackgroundMedia = 13,
            PresentationDocument = 14,
            PropSlide = 15,
            ExternalPresentation = 17,
            AudienceLook = 18,
            AudioInput = 19,
            AudioBinPlaylist = 20,
            MediaBinPlaylist = 21,
            SlideDestination = 22,
            Macro = 23,
            ClearGroup = 24,
            Capture = 25,
            LibraryPlaylist = 26,
        }

        public enum ContentDestination
        {
            Global = 0,
            Announcements = 1,
        }

        public enum LayerType
        {
            Background = 0,
            Foreground = 1,
            Fill = 2,
            Input = 3,
        }

        #region ActionTypeDataFactory

        /// <summary>
        /// Maps the "__tag" of an action's type data to its wrapper; each tag names one cue kind.
        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.TransportControlTypeAndActionTypeData.cs
        internal class ActionTypeDataFactory : IUnionValueFactory<IActionTypeData>
        {
            public IActionTypeData? CreateInstance(LoroMap map)
            {
                var stringValue = map.Get("__tag").ToStringValue();
                // Only the listed tags are recognized. Any other tag returns null, since the
                // default of a class is null.
                return stringValue switch
                {
                "playlist_item__17" => new IActionTypeData.PlaylistItem(map),
                "media__20" => new IActionTypeData.Media(map),
                "slide__23" => new IActionTypeData.Slide(map),
                "timer__25" => new IActionTypeData.Timer(map),
                "clear__26" => new IActionTypeData.Clear(map),
                "stage__27" => new IActionTypeData.Stage(map),
                "prop__28" => new IActionTypeData.Prop(map),
                "mask__29" => new IActionTypeData.Mask(map),
                "message__30" => new IActionTypeData.Message(map),
                "communication__32" => new IActionTypeData.Communication(map),
                "multi_screen__33" => new IActionTypeData.MultiScreen(map),
                "presentation_document__34" => new IActionTypeData.PresentationDocument(map),
                "external_presentation__36" => new IActionTypeData.ExternalPresentation(map),
                "audience_look__37" => new IActionTypeData.AudienceLook(map),
                "audio_input__38" => new IActionTypeData.AudioInput(map),
                "slide_destination__39" => new IActionTypeData.SlideDestination(map),
                "macro__40" => new IActionTypeData.Macro(map),
                "clear_group__41" => new IActionTypeData.ClearGroup(map),
                "capture__43" => new IActionTypeData.Capture(map),
                _ => default(IActionTypeData.PlaylistItem),
                };
            }

            public string SelectionKey => "__tag";

            /// <summary>
            /// Writes the playlist item tag into the caller's map, so a later read of this map
            /// picks the same case.
            /// </summary>
            public IActionTypeData? CreateDefault(LoroMap map)
            {
                map.Insert("__tag", "playlist_item__17".ToLoroValueLike());
                return new IActionTypeData.PlaylistItem(map);
            }
        }
#endif

        #endregion

        public partial interface IActionTypeData : IEntity
        {
            #region PlaylistItem

            public interface IPlaylistItem : IActionTypeData, IObservableProperty<IPlaylistItemType>
            {
            }

            /// <summary>
            /// Playlist item case: it is itself the property for the payload stored under its tag
            /// key.
            /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.TransportControlTypeAndActionTypeData.cs
            internal class PlaylistItem : IPlaylistItem, IObservableProperty<IPlaylistItemType>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                public LoroMap LoroMap => _map;

                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    _PlaylistItem_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    _PlaylistItem_.UpdateMapOnInternalMapUpdate(_map);
                }

                /// <summary>
                /// A fresh map carries the tag, so the factory can recognize it.
                /// </summary>
                private static LoroMap InitializeMap()
                {
                    var tempValue = new LoroMap();
                    tempValue.Insert("__tag", "playlist_item__17".ToLoroValueLike());
                    return tempValue;
                }

                public PlaylistItem() : this(InitializeMap()) { }
                public PlaylistItem(LoroMap values)
                {
                    _map = values;
                    _PlaylistItem_ =  new ("playlist_item__17", LoroMap, new EntityFactory());
                }

                public void Dispose()
                {
                    _PlaylistItem_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                {
                    _PlaylistItem_.OnDiff(path, diff);
                }

                /// <summary>
                /// Linked disposables go to the payload entity and end with it.
                /// </summary>
                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _PlaylistItem_.Value.RegisterLinkedDisposable(disposable);
                }

                public IObservable<System.Reactive.Unit> WhenChangeHappens => _PlaylistItem_.WhenChangeHappens;
                public IObservable<IPlaylistItemType> WhenValueChanges => _PlaylistItem_.WhenValueChanges;
                public IPlaylistItemType Value => _PlaylistItem_.Value;
                public void Set(IPlaylistItemType value)
                {
                    _PlaylistItem_.Set(value);
                }

                private LoroMap _map;
                private ComplexObservableProperty<IPlaylistItemType> _PlaylistItem_;
            }
#endif

            #endregion

            #region Media

            public interface IMedia : IActionTypeData, IObservableProperty<IAction.Types.IMediaType>
            {
            }

            /// <summary>
            /// Media case wrapper; payload key "media__20".
            /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.TransportControlTypeAndActionTypeData.cs
            internal class Media : IMedia, IObservableProperty<IAction.Types.IMediaType>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                public LoroMap LoroMap => _map;

                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    _Media_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    _Media_.UpdateMapOnInternalMapUpdate(_map);
                }

                private static LoroMap InitializeMap()
                {
                    var tempValue = new LoroMap();
                    tempValue.Insert("__tag", "media__20".ToLoroValueLike());
                    return tempValue;
                }

                public Media() : this(InitializeMap()) { }
                public Media(LoroMap values)
                {
                    _map = values;
                    _Media_ =  new ("media__20", LoroMap, new EntityFactory());
                }

                public void Dispose()
                {
                    _Media_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                {
                    _Media_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _Media_.Value.RegisterLinkedDisposable(disposable);
                }

                public IObservable<System.Reactive.Unit> WhenChangeHappens => _Media_.WhenChangeHappens;
                public IObservable<IAction.Types.IMediaType> WhenValueChanges => _Media_.WhenValueChanges;
                public IAction.Types.IMediaType Value => _Media_.Value;
                public void Set(IAction.Types.IMediaType value)
                {
                    _Media_.Set(value);
                }

                private LoroMap _map;
                private ComplexObservableProperty<IAction.Types.IMediaType> _Media_;
            }
#endif

            #endregion

            #region Slide

            public interface ISlide : IActionTypeData, IObservableProperty<IAction.Types.ISlideType>
            {
            }

            /// <summary>
            /// Slide case wrapper; payload key "slide__23".
            /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.TransportControlTypeAndActionTypeData.cs
            internal class Slide : ISlide, IObservableProperty<IAction.Types.ISlideType>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                public LoroMap LoroMap => _map;

                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    _Slide_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    _Slide_.UpdateMapOnInternalMapUpdate(_map);
                }

                private static LoroMap InitializeMap()
                {
                    var tempValue = new LoroMap();
                    tempValue.Insert("__tag", "slide__23".ToLoroValueLike());
                    return tempValue;
                }

                public Slide() : this(InitializeMap()) { }
                public Slide(LoroMap values)
                {
                    _map = values;
                    _Slide_ =  new ("slide__23", LoroMap, new EntityFactory());
                }

                public void Dispose()
                {
                    _Slide_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                {
                    _Slide_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _Slide_.Value.RegisterLinkedDisposable(disposable);
                }

                public IObservable<System.Reactive.Unit> WhenChangeHappens => _Slide_.WhenChangeHappens;
                public IObservable<IAction.Types.ISlideType> WhenValueChanges => _Slide_.WhenValueChanges;
                public IAction.Types.ISlideType Value => _Slide_.Value;
                public void Set(IAction.Types.ISlideType value)
                {
                    _Slide_.Set(value);
                }

                private LoroMap _map;
                private ComplexObservableProperty<IAction.Types.ISlideType> _Slide_;
            }
#endif

            #endregion

            #region Timer

            public interface ITimer : IActionTypeData, IObservableProperty<ITimerType>
            {
            }

            /// <summary>
            /// Timer case wrapper; payload key "timer__25".
            /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.TransportControlTypeAndActionTypeData.cs
            internal class Timer : ITimer, IObservableProperty<ITimerType>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                public LoroMap LoroMap => _map;

                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    _Timer_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    _Timer_.UpdateMapOnInternalMapUpdate(_map);
                }

                private static LoroMap InitializeMap()
                {
                    var tempValue = new LoroMap();
                    tempValue.Insert("__tag", "timer__25".ToLoroValueLike());
                    return tempValue;
                }

                public Timer() : this(InitializeMap()) { }
                public Timer(LoroMap values)
                {
                    _map = values;
                    _Timer_ =  new ("timer__25", LoroMap, new EntityFactory());
                }

                public void Dispose()
                {
                    _Timer_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                {
                    _Timer_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _Timer_.Value.RegisterLinkedDisposable(disposable);
                }

                public IObservable<System.Reactive.Unit> WhenChangeHappens => _Timer_.WhenChangeHappens;
                public IObservable<ITimerType> WhenValueChanges => _Timer_.WhenValueChanges;
                public ITimerType Value => _Timer_.Value;
                public void Set(ITimerType value)
                {
                    _Timer_.Set(value);
                }

                private LoroMap _map;
                private ComplexObservableProperty<ITimerType> _Timer_;
            }
#endif

            #endregion

            #region Clear

            public interface IClear : IActionTypeData, IObservableProperty<IAction.Types.ClearType>
            {
            }

            /// <summary>
            /// Clear case. ClearType is a record, not an entity, so it is stored atomically and
            /// this wrapper keeps its own linked disposables.
            /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.IActionTypeData.ClearThroughAudienceLook.cs
            internal class Clear : IClear, IObservableProperty<IAction.Types.ClearType>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                public LoroMap LoroMap => _map;

                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    _Clear_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    _Clear_.UpdateMapOnInternalMapUpdate(_map);
                }

                private static LoroMap InitializeMap()
                {
                    var tempValue = new LoroMap();
                    tempValue.Insert("__tag", "clear__26".ToLoroValueLike());
                    return tempValue;
                }

                public Clear() : this(InitializeMap()) { }
                public Clear(LoroMap values)
                {
                    _map = values;
                    // ClearTypeExtension converts the record to and from its stored map.
                    _Clear_ =  new ("clear__26", LoroMap, IAction.Types.ClearTypeExtension.Deserialize, IAction.Types.ClearTypeExtension.Serialize);
                }

                public void Dispose()
                {
                    _Clear_.Dispose();
                    LoroMap.Dispose();
                    _linkedDisposables.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                {
                    _Clear_.OnDiff(path, diff);
                }

                /// <summary>
                /// Unlike the other cases, this one cannot forward to the payload, because a record
                /// has no RegisterLinkedDisposable.
                /// </summary>
                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _linkedDisposables.Add(disposable);
                }

                public IObservable<System.Reactive.Unit> WhenChangeHappens => _Clear_.WhenChangeHappens;
                public IObservable<IAction.Types.ClearType> WhenValueChanges => _Clear_.WhenValueChanges;
                public IAction.Types.ClearType Value => _Clear_.Value;
                public void Set(IAction.Types.ClearType value)
                {
                    _Clear_.Set(value);
                }

                private LoroMap _map;

                /// <summary>
                /// Created by the field initializer because the constructor does not set it.
                /// </summary>
                private CompositeDisposable _linkedDisposables = [];
                private AtomicObservableProperty<IAction.Types.ClearType> _Clear_;
            }
#endif

            #endregion

            #region Stage

            public interface IStage : IActionTypeData, IObservableProperty<IStageLayoutType>
            {
            }

            /// <summary>
            /// Stage case wrapper; payload key "stage__27".
            /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.IActionTypeData.ClearThroughAudienceLook.cs
            internal class Stage : IStage, IObservableProperty<IStageLayoutType>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                public LoroMap LoroMap => _map;

                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    _Stage_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    _Stage_.UpdateMapOnInternalMapUpdate(_map);
                }

                private static LoroMap InitializeMap()
                {
                    var tempValue = new LoroMap();
                    tempValue.Insert("__tag", "stage__27".ToLoroValueLike());
                    return tempValue;
                }

                public Stage() : this(InitializeMap()) { }
                public Stage(LoroMap values)
                {
                    _map = values;
                    _Stage_ =  new ("stage__27", LoroMap, new EntityFactory());
                }

                public void Dispose()
                {
                    _Stage_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                {
                    _Stage_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _Stage_.Value.RegisterLinkedDisposable(disposable);
                }

                public IObservable<System.Reactive.Unit> WhenChangeHappens => _Stage_.WhenChangeHappens;
                public IObservable<IStageLayoutType> WhenValueChanges => _Stage_.WhenValueChanges;
                public IStageLayoutType Value => _Stage_.Value;
                public void Set(IStageLayoutType value)
                {
                    _Stage_.Set(value);
                }

                private LoroMap _map;
                private ComplexObservableProperty<IStageLayoutType> _Stage_;
            }
#endif

            #endregion

            #region Prop

            public interface IProp : IActionTypeData, IObservableProperty<IPropType>
            {
            }

            /// <summary>
            /// Prop case wrapper; payload key "prop__28".
            /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.IActionTypeData.ClearThroughAudienceLook.cs
            internal class Prop : IProp, IObservableProperty<IPropType>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                public LoroMap LoroMap => _map;

                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    _Prop_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    _Prop_.UpdateMapOnInternalMapUpdate(_map);
                }

                private static LoroMap InitializeMap()
                {
                    var tempValue = new LoroMap();
                    tempValue.Insert("__tag", "prop__28".ToLoroValueLike());
                    return tempValue;
                }

                public Prop() : this(InitializeMap()) { }
                public Prop(LoroMap values)
                {
                    _map = values;
                    _Prop_ =  new ("prop__28", LoroMap, new EntityFactory());
                }

                public void Dispose()
                {
                    _Prop_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                {
                    _Prop_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _Prop_.Value.RegisterLinkedDisposable(disposable);
                }

                public IObservable<System.Reactive.Unit> WhenChangeHappens => _Prop_.WhenChangeHappens;
                public IObservable<IPropType> WhenValueChanges => _Prop_.WhenValueChanges;
                public IPropType Value => _Prop_.Value;
                public void Set(IPropType value)
                {
                    _Prop_.Set(value);
                }

                private LoroMap _map;
                private ComplexObservableProperty<IPropType> _Prop_;
            }
#endif

            #endregion

            #region Mask

            public interface IMask : IActionTypeData, IObservableProperty<IMaskType>
            {
            }

            /// <summary>
            /// Mask case wrapper; payload key "mask__29".
            /// </summary>
#if LEGACY_ENTITY_GENERATION // older-generation case; the built ActionTypeDataFactory (IAction.Types.TransportControlTypeAndActionTypeData.cs) creates no such case
            internal class Mask : IMask, IObservableProperty<IMaskType>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                public LoroMap LoroMap => _map;

                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    _Mask_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    _Mask_.UpdateMapOnInternalMapUpdate(_map);
                }

                private static LoroMap InitializeMap()
                {
                    var tempValue = new LoroMap();
                    tempValue.Insert("__tag", "mask__29".ToLoroValueLike());
                    return tempValue;
                }

                public Mask() : this(InitializeMap()) { }
                public Mask(LoroMap values)
                {
                    _map = values;
                    _Mask_ =  new ("mask__29", LoroMap, new EntityFactory());
                }

                public void Dispose()
                {
                    _Mask_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                {
                    _Mask_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _Mask_.Value.RegisterLinkedDisposable(disposable);
                }

                public IObservable<System.Reactive.Unit> WhenChangeHappens => _Mask_.WhenChangeHappens;
                public IObservable<IMaskType> WhenValueChanges => _Mask_.WhenValueChanges;
                public IMaskType Value => _Mask_.Value;
                public void Set(IMaskType value)
                {
                    _Mask_.Set(value);
                }

                private LoroMap _map;
                private ComplexObservableProperty<IMaskType> _Mask_;
            }
#endif

            #endregion

            #region Message

            public interface IMessage : IActionTypeData, IObservableProperty<IMessageType>
            {
            }

            /// <summary>
            /// Message case wrapper; payload key "message__30".
            /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.IActionTypeData.ClearThroughAudienceLook.cs
            internal class Message : IMessage, IObservableProperty<IMessageType>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                public LoroMap LoroMap => _map;

                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    _Message_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    _Message_.UpdateMapOnInternalMapUpdate(_map);
                }

                private static LoroMap InitializeMap()
                {
                    var tempValue = new LoroMap();
                    tempValue.Insert("__tag", "message__30".ToLoroValueLike());
                    return tempValue;
                }

                public Message() : this(InitializeMap()) { }
                public Message(LoroMap values)
                {
                    _map = values;
                    _Message_ =  new ("message__30", LoroMap, new EntityFactory());
                }

                public void Dispose()
                {
                    _Message_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                {
                    _Message_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _Message_.Value.RegisterLinkedDisposable(disposable);
                }

                public IObservable<System.Reactive.Unit> WhenChangeHappens => _Message_.WhenChangeHappens;
                public IObservable<IMessageType> WhenValueChanges => _Message_.WhenValueChanges;
                public IMessageType Value => _Message_.Value;
                public void Set(IMessageType value)
                {
                    _Message_.Set(value);
                }

                private LoroMap _map;
                private ComplexObservableProperty<IMessageType> _Message_;
            }
#endif

            #endregion

            #region Communication

            public interface ICommunication : IActionTypeData, IObservableProperty<ICommunicationType>
            {
            }

            /// <summary>
            /// Communication case wrapper; payload key "communication__32".
            /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.IActionTypeData.ClearThroughAudienceLook.cs
            internal class Communication : ICommunication, IObservableProperty<ICommunicationType>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                public LoroMap LoroMap => _map;

                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    _Communication_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    _Communication_.UpdateMapOnInternalMapUpdate(_map);
                }

                private static LoroMap InitializeMap()
                {
                    var tempValue = new LoroMap();
                    tempValue.Insert("__tag", "communication__32".ToLoroValueLike());
                    return tempValue;
                }

                public Communication() : this(InitializeMap()) { }
                public Communication(LoroMap values)
                {
                    _map = values;
                    _Communication_ =  new ("communication__32", LoroMap, new EntityFactory());
                }

                public void Dispose()
                {
                    _Communication_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                {
                    _Communication_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _Communication_.Value.RegisterLinkedDisposable(disposable);
                }

                public IObservable<System.Reactive.Unit> WhenChangeHappens => _Communication_.WhenChangeHappens;
                public IObservable<ICommunicationType> WhenValueChanges => _Communication_.WhenValueChanges;
                public ICommunicationType Value => _Communication_.Value;
                public void Set(ICommunicationType value)
                {
                    _Communication_.Set(value);
                }

                private LoroMap _map;
                private ComplexObservableProperty<ICommunicationType> _Communication_;
            }
#endif

            #endregion

            #region MultiScreen

            public interface IMultiScreen : IActionTypeData, IObservableProperty<IMultiScreenType>
            {
            }

            /// <summary>
            /// Multi-screen case wrapper; payload key "multi_screen__33".
            /// </summary>
#if LEGACY_ENTITY_GENERATION // older-generation case; the built ActionTypeDataFactory (IAction.Types.TransportControlTypeAndActionTypeData.cs) creates no such case
            internal class MultiScreen : IMultiScreen, IObservableProperty<IMultiScreenType>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                public LoroMap LoroMap => _map;

                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    _MultiScreen_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    _MultiScreen_.UpdateMapOnInternalMapUpdate(_map);
                }

                private static LoroMap InitializeMap()
                {
                    var tempValue = new LoroMap();
                    tempValue.Insert("__tag", "multi_screen__33".ToLoroValueLike());
                    return tempValue;
                }

                public MultiScreen() : this(InitializeMap()) { }
                public MultiScreen(LoroMap values)
                {
                    _map = values;
                    _MultiScreen_ =  new ("multi_screen__33", LoroMap, new EntityFactory());
                }

                public void Dispose()
                {
                    _MultiScreen_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                {
                    _MultiScreen_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _MultiScreen_.Value.RegisterLinkedDisposable(disposable);
                }

                public IObservable<System.Reactive.Unit> WhenChangeHappens => _MultiScreen_.WhenChangeHappens;
                public IObservable<IMultiScreenType> WhenValueChanges => _MultiScreen_.WhenValueChanges;
                public IMultiScreenType Value => _MultiScreen_.Value;
                public void Set(IMultiScreenType value)
                {
                    _MultiScreen_.Set(value);
                }

                private LoroMap _map;
                private ComplexObservableProperty<IMultiScreenType> _MultiScreen_;
            }
#endif

            #endregion

            #region PresentationDocument

            public interface IPresentationDocument : IActionTypeData, IObservableProperty<IDocumentType>
            {
            }

            /// <summary>
            /// Presentation document case wrapper; payload key "presentation_document__34".
            /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.IActionTypeData.ClearThroughAudienceLook.cs
            internal class PresentationDocument : IPresentationDocument, IObservableProperty<IDocumentType>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                public LoroMap LoroMap => _map;

                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    _PresentationDocument_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    _PresentationDocument_.UpdateMapOnInternalMapUpdate(_map);
                }

                private static LoroMap InitializeMap()
                {
                    var tempValue = new LoroMap();
                    tempValue.Insert("__tag", "presentation_document__34".ToLoroValueLike());
                    return tempValue;
                }

                public PresentationDocument() : this(InitializeMap()) { }
                public PresentationDocument(LoroMap values)
                {
                    _map = values;
                    _PresentationDocument_ =  new ("presentation_document__34", LoroMap, new EntityFactory());
                }

                public void Dispose()
                {
                    _PresentationDocument_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                {
                    _PresentationDocument_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _PresentationDocument_.Value.RegisterLinkedDisposable(disposable);
                }

                public IObservable<System.Reactive.Unit> WhenChangeHappens => _PresentationDocument_.WhenChangeHappens;
                public IObservable<IDocumentType> WhenValueChanges => _PresentationDocument_.WhenValueChanges;
                public IDocumentType Value => _PresentationDocument_.Value;
                public void Set(IDocumentType value)
                {
                    _PresentationDocument_.Set(value);
                }

                private LoroMap _map;
                private ComplexObservableProperty<IDocumentType> _PresentationDocument_;
            }
#endif

            #endregion

            #region ExternalPresentation

            public interface IExternalPresentation : IActionTypeData, IObservableProperty<IExternalPresentationType>
            {
            }

            /// <summary>
            /// External presentation case wrapper; payload key "external_presentation__36".
            /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.IActionTypeData.ClearThroughAudienceLook.cs
            internal class ExternalPresentation : IExternalPresentation, IObservableProperty<IExternalPresentationType>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                public LoroMap LoroMap => _map;

                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    _ExternalPresentation_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    _ExternalPresentation_.UpdateMapOnInternalMapUpdate(_map);
                }

                private static LoroMap InitializeMap()
                {
                    var tempValue = new LoroMap();
                    tempValue.Insert("__tag", "external_presentation__36".ToLoroValueLike());
                    return tempValue;
                }

                public ExternalPresentation() : this(InitializeMap()) { }
                public ExternalPresentation(LoroMap values)
                {
                    _map = values;
                    _ExternalPresentation_ =  new ("external_presentation__36", LoroMap, new EntityFactory());
                }

                public void Dispose()
                {
                    _ExternalPresentation_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                {
                    _ExternalPresentation_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _ExternalPresentation_.Value.RegisterLinkedDisposable(disposable);
                }

                public IObservable<System.Reactive.Unit> WhenChangeHappens => _ExternalPresentation_.WhenChangeHappens;
                public IObservable<IExternalPresentationType> WhenValueChanges => _ExternalPresentation_.WhenValueChanges;
                public IExternalPresentationType Value => _ExternalPresentation_.Value;
                public void Set(IExternalPresentationType value)
                {
                    _ExternalPresentation_.Set(value);
                }

                private LoroMap _map;
                private ComplexObservableProperty<IExternalPresentationType> _ExternalPresentation_;
            }
#endif

            #endregion

            #region AudienceLook

            public interface IAudienceLook : IActionTypeData, IObservableProperty<IAudienceLookType>
            {
            }

            /// <summary>
            /// Audience look case wrapper; payload key "audience_look__37".
            /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.IActionTypeData.ClearThroughAudienceLook.cs
            internal class AudienceLook : IAudienceLook, IObservableProperty<IAudienceLookType>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                public LoroMap LoroMap => _map;

                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    _AudienceLook_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    _AudienceLook_.UpdateMapOnInternalMapUpdate(_map);
                }

                private static LoroMap InitializeMap()
                {
                    var tempValue = new LoroMap();
                    tempValue.Insert("__tag", "audience_look__37".ToLoroValueLike());
                    return tempValue;
                }

                public AudienceLook() : this(InitializeMap()) { }
                public AudienceLook(LoroMap values)
                {
                    _map = values;
                    _AudienceLook_ =  new ("audience_look__37", LoroMap, new EntityFactory());
                }

                public void Dispose()
                {
                    _AudienceLook_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                {
                    _AudienceLook_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _AudienceLook_.Value.RegisterLinkedDisposable(disposable);
                }

                public IObservable<System.Reactive.Unit> WhenChangeHappens => _AudienceLook_.WhenChangeHappens;
                public IObservable<IAudienceLookType> WhenValueChanges => _AudienceLook_.WhenValueChanges;
                public IAudienceLookType Value => _AudienceLook_.Value;
                public void Set(IAudienceLookType value)
                {
                    _AudienceLook_.Set(value);
                }

                private LoroMap _map;
                private ComplexObservableProperty<IAudienceLookType> _AudienceLook_;
            }
#endif

            #endregion

            #region AudioInput

            public interface IAudioInput : IActionTypeData, IObservableProperty<IAudioInputType>
            {
            }

            /// <summary>
            /// Audio input case wrapper; payload key "audio_input__38".
            /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.ActionTypeDataAndCaptureType.cs
            internal class AudioInput : IAudioInput, IObservableProperty<IAudioInputType>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                public LoroMap LoroMap => _map;

                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    _AudioInput_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    _AudioInput_.UpdateMapOnInternalMapUpdate(_map);
                }

                private static LoroMap InitializeMap()
                {
                    var tempValue = new LoroMap();
                    tempValue.Insert("__tag", "audio_input__38".ToLoroValueLike());
                    return tempValue;
                }

                public AudioInput() : this(InitializeMap()) { }
                public AudioInput(LoroMap values)
                {
                    _map = values;
                    _AudioInput_ =  new ("audio_input__38", LoroMap, new EntityFactory());
                }

                public void Dispose()
                {
                    _AudioInput_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                {
                    _AudioInput_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _AudioInput_.Value.RegisterLinkedDisposable(disposable);
                }

                public IObservable<System.Reactive.Unit> WhenChangeHappens => _AudioInput_.WhenChangeHappens;
                public IObservable<IAudioInputType> WhenValueChanges => _AudioInput_.WhenValueChanges;
                public IAudioInputType Value => _AudioInput_.Value;
                public void Set(IAudioInputType value)
                {
                    _AudioInput_.Set(value);
                }

                private LoroMap _map;
                private ComplexObservableProperty<IAudioInputType> _AudioInput_;
            }
#endif

            #endregion

            #region SlideDestination

            public interface ISlideDestination : IActionTypeData, IObservableProperty<ISlideDestinationType>
            {
            }

            /// <summary>
            /// Slide destination case wrapper; payload key "slide_destination__39".
            /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.ActionTypeDataAndCaptureType.cs
            internal class SlideDestination : ISlideDestination, IObservableProperty<ISlideDestinationType>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                public LoroMap LoroMap => _map;

                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    _SlideDestination_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    _SlideDestination_.UpdateMapOnInternalMapUpdate(_map);
                }

                private static LoroMap InitializeMap()
                {
                    var tempValue = new LoroMap();
                    tempValue.Insert("__tag", "slide_destination__39".ToLoroValueLike());
                    return tempValue;
                }

                public SlideDestination() : this(InitializeMap()) { }
                public SlideDestination(LoroMap values)
                {
                    _map = values;
                    _SlideDestination_ =  new ("slide_destination__39", LoroMap, new EntityFactory());
                }

                public void Dispose()
                {
                    _SlideDestination_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                {
                    _SlideDestination_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _SlideDestination_.Value.RegisterLinkedDisposable(disposable);
                }

                public IObservable<System.Reactive.Unit> WhenChangeHappens => _SlideDestination_.WhenChangeHappens;
                public IObservable<ISlideDestinationType> WhenValueChanges => _SlideDestination_.WhenValueChanges;
                public ISlideDestinationType Value => _SlideDestination_.Value;
                public void Set(ISlideDestinationType value)
                {
                    _SlideDestination_.Set(value);
                }

                private LoroMap _map;
                private ComplexObservableProperty<ISlideDestinationType> _SlideDestination_;
            }
#endif

            #endregion

            #region Macro

            public interface IMacro : IActionTypeData, IObservableProperty<IMacroType>
            {
            }

            /// <summary>
            /// Macro case wrapper; payload key "macro__40".
            /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.ActionTypeDataAndCaptureType.cs
            internal class Macro : IMacro, IObservableProperty<IMacroType>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                public LoroMap LoroMap => _map;

                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    _Macro_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    _Macro_.UpdateMapOnInternalMapUpdate(_map);
                }

                private static LoroMap InitializeMap()
                {
                    var tempValue = new LoroMap();
                    tempValue.Insert("__tag", "macro__40".ToLoroValueLike());
                    return tempValue;
                }

                public Macro() : this(InitializeMap()) { }
                public Macro(LoroMap values)
                {
                    _map = values;
                    _Macro_ =  new ("macro__40", LoroMap, new EntityFactory());
                }

                public void Dispose()
                {
                    _Macro_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                {
                    _Macro_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _Macro_.Value.RegisterLinkedDisposable(disposable);
                }

                public IObservable<System.Reactive.Unit> WhenChangeHappens => _Macro_.WhenChangeHappens;
                public IObservable<IMacroType> WhenValueChanges => _Macro_.WhenValueChanges;
                public IMacroType Value => _Macro_.Value;
                public void Set(IMacroType value)
                {
                    _Macro_.Set(value);
                }

                private LoroMap _map;
                private ComplexObservableProperty<IMacroType> _Macro_;
            }
#endif

            #endregion

            #region ClearGroup

            public interface IClearGroup : IActionTypeData, IObservableProperty<IClearGroupType>
            {
            }

            /// <summary>
            /// Clear group case wrapper; payload key "clear_group__41".
            /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.ActionTypeDataAndCaptureType.cs
            internal class ClearGroup : IClearGroup, IObservableProperty<IClearGroupType>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                public LoroMap LoroMap => _map;

                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    _ClearGroup_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    _ClearGroup_.UpdateMapOnInternalMapUpdate(_map);
                }

                private static LoroMap InitializeMap()
                {
                    var tempValue = new LoroMap();
                    tempValue.Insert("__tag", "clear_group__41".ToLoroValueLike());
                    return tempValue;
                }

                public ClearGroup() : this(InitializeMap()) { }
                public ClearGroup(LoroMap values)
                {
                    _map = values;
                    _ClearGroup_ =  new ("clear_group__41", LoroMap, new EntityFactory());
                }

                public void Dispose()
                {
                    _ClearGroup_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                {
                    _ClearGroup_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _ClearGroup_.Value.RegisterLinkedDisposable(disposable);
                }

                public IObservable<System.Reactive.Unit> WhenChangeHappens => _ClearGroup_.WhenChangeHappens;
                public IObservable<IClearGroupType> WhenValueChanges => _ClearGroup_.WhenValueChanges;
                public IClearGroupType Value => _ClearGroup_.Value;
                public void Set(IClearGroupType value)
                {
                    _ClearGroup_.Set(value);
                }

                private LoroMap _map;
                private ComplexObservableProperty<IClearGroupType> _ClearGroup_;
            }
#endif

            #endregion

            #region Capture

            public interface ICapture : IActionTypeData, IObservableProperty<ICaptureType>
            {
            }

            /// <summary>
            /// Capture case wrapper; payload key "capture__43".
            /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAction.Types.ActionTypeDataAndCaptureType.cs
            internal class Capture : ICapture, IObservableProperty<ICaptureType>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
            {
                public LoroMap LoroMap => _map;

                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    _Capture_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    _Capture_.UpdateMapOnInternalMapUpdate(_map);
                }

                private static LoroMap InitializeMap()
                {
                    var tempValue = new LoroMap();
                    tempValue.Insert("__tag", "capture__43".ToLoroValueLike());
                    return tempValue;
                }

                public Capture() : this(InitializeMap()) { }
                public Capture(LoroMap values)
                {
                    _map = values;
                    _Capture_ =  new ("capture__43", LoroMap, new EntityFactory());
                }

                public void Dispose()
                {
                    _Capture_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
                {
                    _Capture_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _Capture_.Value.RegisterLinkedDisposable(disposable);
                }

                public IObservable<System.Reactive.Unit> WhenChangeHappens => _Capture_.WhenChangeHappens;
                public IObservable<ICaptureType> WhenValueChanges => _Capture_.WhenValueChanges;
                public ICaptureType Value => _Capture_.Value;
                public void Set(ICaptureType value)
                {
                    _Capture_.Set(value);
                }

                private LoroMap _map;
                private ComplexObservableProperty<ICaptureType> _Capture_;
            }
#endif

            #endregion
        }
    }

    #endregion
}
