/*
 * Implements the concrete entities for several data-link kinds. Each is a sealed class that keeps
 * its fields in one LoroMap and exposes them as observable properties. Every class follows the
 * same path: the constructor stores the map, builds one property object per field bound to that
 * map under a fixed key, and merges their change streams into WhenChangeHappens. Afterwards,
 * UpdateMap or UpdateMapOnInternalMapUpdate rebinds the class and each property to a replacement
 * map, and OnDiff hands each incoming diff to every property in field order. Dispose releases the
 * properties, then the map, then any linked disposables.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

#region Observable interfaces
public partial interface ISlide : IEntity
{
    public partial class Types
    {
        public partial interface IElement : IEntity
        {
            public partial class Types
            {
                public partial interface IDataLink : IEntity
                {
                    public partial class Types
                    {
                        #region IDataLink Types
                        internal sealed partial class SlideCount : IDataLink.Types.ISlideCount, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                        {
                            /// <summary>
                            /// Returns whichever map is current, so after a rebind callers see the
                            /// replacement rather than the map given to the constructor.
                            /// </summary>
                            public LoroMap LoroMap => _map;

                            /// <summary>
                            /// Swaps the stored map first and then moves the property onto it, so
                            /// the entity and its field agree on one map when this returns. The map
                            /// held before the call is not disposed here.
                            /// </summary>
                            public void UpdateMap(LoroMap value)
                            {
                                _map = value;
                                SlideCountSourceType_.UpdateMap(_map);
                            }

                            /// <summary>
                            /// Performs the same rebinding as UpdateMap, but reaches the property
                            /// through its UpdateMapOnInternalMapUpdate. The caller decides which
                            /// path applies, so any field added to one method needs the matching
                            /// call in the other.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;
                                SlideCountSourceType_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            /// <summary>
                            /// Starts from a fresh empty LoroMap. This instance holds that map from
                            /// then on and disposes it in Dispose.
                            /// </summary>
                            public SlideCount() : this(new LoroMap()) { }
                            /// <summary>
                            /// The map is stored before the property is built because the property
                            /// receives it through the LoroMap getter. Reversing these steps would
                            /// hand it null. WhenChangeHappens is assembled last because it reads
                            /// the property's stream.
                            /// </summary>
                            public SlideCount(LoroMap values)
                            {
                                _map = values;
                                // The key string names the map entry this enum field reads and
                                // writes. Changing it points the property at a different entry.
                                SlideCountSourceType_ = new EnumObservableProperty<IDataLink.Types.ISlideCount.Types.SlideCountSourceType>("slideCountSourceType__1", LoroMap);
                                _linkedDisposables = new CompositeDisposable();
                                // With a single source, Merge just forwards that property's
                                // notifications. Further fields join as extra arguments.
                                WhenChangeHappens = Observable.Merge(SlideCountSourceType_.WhenChangeHappens);
                            }

                            /// <summary>
                            /// Disposes the property before the map it is bound to, then the map
                            /// itself, then everything registered through RegisterLinkedDisposable.
                            /// </summary>
                            public void Dispose()
                            {
                                SlideCountSourceType_.Dispose();
                                LoroMap.Dispose();
                                _linkedDisposables.Dispose();
                            }

                            /// <summary>
                            /// Passes every diff through unfiltered. Whether a diff concerns the
                            /// field is left to the property, since this method does not look at
                            /// the path.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                SlideCountSourceType_.OnDiff(path, diff);
                            }

                            /// <summary>
                            /// Ties another object's lifetime to this entity, so it is disposed
                            /// when the entity is. Per CompositeDisposable, an item added after
                            /// disposal is disposed immediately.
                            /// </summary>
                            public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);

                            /// <summary>
                            /// A get-only auto property, so only the constructor assigns it. A
                            /// later map swap does not replace this stream object.
                            /// </summary>
                            public IObservable<Unit> WhenChangeHappens { get; }

                            /// <summary>
                            /// Exposes the backing property under the interface type
                            /// IObservableProperty.
                            /// </summary>
                            public IObservableProperty<IDataLink.Types.ISlideCount.Types.SlideCountSourceType> SlideCountSourceType => SlideCountSourceType_;

                        }
                        /// <summary>
                        /// A data link whose only field is a SlideSourceType enum. It is stored
                        /// under the same key name that SlideText uses for its own SourceSlide.
                        /// </summary>
                        internal sealed class SlideImage : IDataLink.Types.ISlideImage, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                        {
                            /// <summary>
                            /// The current backing map. Both update methods replace it, and Dispose
                            /// releases whatever it holds at that point.
                            /// </summary>
                            private LoroMap _map;
                            /// <summary>
                            /// Holds disposables handed in from outside so that they end together
                            /// with this entity.
                            /// </summary>
                            private readonly CompositeDisposable _linkedDisposables;
                            /// <summary>
                            /// Bound to _map under its key. Whenever _map changes, this must be
                            /// rebound too, which both update methods do right after the swap.
                            /// </summary>
                            private readonly EnumObservableProperty<IDataLink.Types.SlideSourceType> SourceSlide_;

                            public LoroMap LoroMap => _map;

                            /// <summary>
                            /// Rebinds the entity, then its one property, to the given map. The
                            /// previous map stays undisposed by this call.
                            /// </summary>
                            public void UpdateMap(LoroMap value)
                            {
                                _map = value;
                                SourceSlide_.UpdateMap(_map);
                            }

                            /// <summary>
                            /// Mirrors UpdateMap through the property's internal-update path. Keep
                            /// the two methods touching the same fields.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;
                                SourceSlide_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            /// <summary>
                            /// Begins with an empty map owned by this instance.
                            /// </summary>
                            public SlideImage() : this(new LoroMap()) { }
                            /// <summary>
                            /// Order matters here. _map must be set before SourceSlide_ is created
                            /// from the LoroMap getter, and WhenChangeHappens must come after
                            /// SourceSlide_ exists.
                            /// </summary>
                            public SlideImage(LoroMap values)
                            {
                                _map = values;
                                SourceSlide_ = new EnumObservableProperty<IDataLink.Types.SlideSourceType>("source_slide__1", LoroMap);
                                _linkedDisposables = new CompositeDisposable();
                                WhenChangeHappens = Observable.Merge(SourceSlide_.WhenChangeHappens);
                            }

                            /// <summary>
                            /// Disposes the property first, then the map it was reading, then any
                            /// linked disposables.
                            /// </summary>
                            public void Dispose()
                            {
                                SourceSlide_.Dispose();
                                LoroMap.Dispose();
                                _linkedDisposables.Dispose();
                            }

                            /// <summary>
                            /// Hands the whole diff to the property without checking the path here.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                SourceSlide_.OnDiff(path, diff);
                            }

                            /// <summary>
                            /// Registered items are disposed along with this entity.
                            /// </summary>
                            public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);

                            /// <summary>
                            /// Only the constructor sets this, and it carries SourceSlide_'s
                            /// notifications.
                            /// </summary>
                            public IObservable<Unit> WhenChangeHappens { get; }

                            /// <summary>
                            /// Interface-typed view of the enum field.
                            /// </summary>
                            public IObservableProperty<IDataLink.Types.SlideSourceType> SourceSlide => SourceSlide_;

                        }
                        /// <summary>
                        /// Same shape as SlideImage, but its one field is a SlideLabelSource enum.
                        /// SlideLabelText uses the identical key string and enum type for its
                        /// field.
                        /// </summary>
                        internal sealed class SlideLabelColor : IDataLink.Types.ISlideLabelColor, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                        {
                            /// <summary>
                            /// The current backing map, swapped by the update methods and disposed
                            /// in Dispose.
                            /// </summary>
                            private LoroMap _map;
                            /// <summary>
                            /// Lifetime group for externally registered disposables.
                            /// </summary>
                            private readonly CompositeDisposable _linkedDisposables;
                            /// <summary>
                            /// The enum field, bound to _map under its key.
                            /// </summary>
                            private readonly EnumObservableProperty<IDataLink.Types.SlideLabelSource> SlideLabelSource_;

                            public LoroMap LoroMap => _map;

                            /// <summary>
                            /// Moves the entity and then its property onto the new map. The old map
                            /// is not released here.
                            /// </summary>
                            public void UpdateMap(LoroMap value)
                            {
                                _map = value;
                                SlideLabelSource_.UpdateMap(_map);
                            }

                            /// <summary>
                            /// The internal-update counterpart of UpdateMap, rebinding the same
                            /// single field.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;
                                SlideLabelSource_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            /// <summary>
                            /// Uses a new empty map that this instance owns.
                            /// </summary>
                            public SlideLabelColor() : this(new LoroMap()) { }
                            /// <summary>
                            /// Stores the map before creating the property, which reads it through
                            /// LoroMap, and builds the merged stream only after the property
                            /// exists.
                            /// </summary>
                            public SlideLabelColor(LoroMap values)
                            {
                                _map = values;
                                SlideLabelSource_ = new EnumObservableProperty<IDataLink.Types.SlideLabelSource>("slide_label_source__1", LoroMap);
                                _linkedDisposables = new CompositeDisposable();
                                WhenChangeHappens = Observable.Merge(SlideLabelSource_.WhenChangeHappens);
                            }

                            /// <summary>
                            /// Releases the property, the map and the linked disposables, in that
                            /// order.
                            /// </summary>
                            public void Dispose()
                            {
                                SlideLabelSource_.Dispose();
                                LoroMap.Dispose();
                                _linkedDisposables.Dispose();
                            }

                            /// <summary>
                            /// The property receives every diff as is.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                SlideLabelSource_.OnDiff(path, diff);
                            }

                            /// <summary>
                            /// Adds an outside disposable to this entity's lifetime.
                            /// </summary>
                            public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);

                            /// <summary>
                            /// Set once in the constructor from the property's stream.
                            /// </summary>
                            public IObservable<Unit> WhenChangeHappens { get; }

                            /// <summary>
                            /// Exposes the label-source field as IObservableProperty.
                            /// </summary>
                            public IObservableProperty<IDataLink.Types.SlideLabelSource> SlideLabelSource => SlideLabelSource_;

                        }
                        /// <summary>
                        /// Same layout and key as SlideLabelColor. A map written by one of these
                        /// two classes has its label source under the same entry name the other
                        /// reads.
                        /// </summary>
                        internal sealed class SlideLabelText : IDataLink.Types.ISlideLabelText, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                        {
                            /// <summary>
                            /// The current backing map.
                            /// </summary>
                            private LoroMap _map;
                            /// <summary>
                            /// Disposables whose lifetime is tied to this entity.
                            /// </summary>
                            private readonly CompositeDisposable _linkedDisposables;
                            /// <summary>
                            /// Bound to _map under its key string, which is the same one
                            /// SlideLabelColor uses.
                            /// </summary>
                            private readonly EnumObservableProperty<IDataLink.Types.SlideLabelSource> SlideLabelSource_;

                            public LoroMap LoroMap => _map;

                            /// <summary>
                            /// Swaps in the new map, then rebinds the field to it. The old map
                            /// remains undisposed.
                            /// </summary>
                            public void UpdateMap(LoroMap value)
                            {
                                _map = value;
                                SlideLabelSource_.UpdateMap(_map);
                            }

                            /// <summary>
                            /// Same rebind through the property's internal-update method.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;
                                SlideLabelSource_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            /// <summary>
                            /// Starts from an empty map owned here.
                            /// </summary>
                            public SlideLabelText() : this(new LoroMap()) { }
                            /// <summary>
                            /// _map is assigned before the property reads it through LoroMap, and
                            /// the merged stream is built once the property exists.
                            /// </summary>
                            public SlideLabelText(LoroMap values)
                            {
                                _map = values;
                                SlideLabelSource_ = new EnumObservableProperty<IDataLink.Types.SlideLabelSource>("slide_label_source__1", LoroMap);
                                _linkedDisposables = new CompositeDisposable();
                                WhenChangeHappens = Observable.Merge(SlideLabelSource_.WhenChangeHappens);
                            }

                            /// <summary>
                            /// Tears down the property, then the map, then linked disposables.
                            /// </summary>
                            public void Dispose()
                            {
                                SlideLabelSource_.Dispose();
                                LoroMap.Dispose();
                                _linkedDisposables.Dispose();
                            }

                            /// <summary>
                            /// Forwards the diff unchanged to the single field.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                SlideLabelSource_.OnDiff(path, diff);
                            }

                            /// <summary>
                            /// Makes an outside disposable end with this entity.
                            /// </summary>
                            public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);

                            /// <summary>
                            /// Only the constructor assigns this.
                            /// </summary>
                            public IObservable<Unit> WhenChangeHappens { get; }

                            /// <summary>
                            /// Public, interface-typed access to the field.
                            /// </summary>
                            public IObservableProperty<IDataLink.Types.SlideLabelSource> SlideLabelSource => SlideLabelSource_;

                        }
                        /// <summary>
                        /// A data link with five fields: source slide, text source option, a
                        /// notes-format flag, a name string and a text transform. The transform's
                        /// enum type comes from IAlternateElementText rather than ISlideText.
                        /// </summary>
                        internal sealed class SlideText : IDataLink.Types.ISlideText, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                        {
                            private LoroMap _map;
                            private readonly CompositeDisposable _linkedDisposables;
                            /// <summary>
                            /// Stored under the same key name that SlideImage uses for its
                            /// SourceSlide.
                            /// </summary>
                            private readonly EnumObservableProperty<IDataLink.Types.SlideSourceType> SourceSlide_;
                            /// <summary>
                            /// An enum field typed by ISlideText's TextSourceOption.
                            /// </summary>
                            private readonly EnumObservableProperty<IDataLink.Types.ISlideText.Types.TextSourceOption> SourceOption_;
                            /// <summary>
                            /// A bool field kept in the same map as the others.
                            /// </summary>
                            private readonly BoolObservableProperty PreserveNotesFormat_;
                            /// <summary>
                            /// A plain string field. Unlike TimerText's name, it is not an
                            /// optional-string property.
                            /// </summary>
                            private readonly StringObservableProperty NameToMatch_;
                            /// <summary>
                            /// Reuses TextTransformOption declared under IAlternateElementText.
                            /// </summary>
                            private readonly EnumObservableProperty<IDataLink.Types.IAlternateElementText.Types.TextTransformOption> ElementTextTransform_;

                            public LoroMap LoroMap => _map;

                            /// <summary>
                            /// Assigns the new map and then rebinds all five properties in field
                            /// order, so every field reads the same map once this returns. The
                            /// previous map is not disposed.
                            /// </summary>
                            public void UpdateMap(LoroMap value)
                            {
                                _map = value;
                                SourceSlide_.UpdateMap(_map);
                                SourceOption_.UpdateMap(_map);
                                PreserveNotesFormat_.UpdateMap(_map);
                                NameToMatch_.UpdateMap(_map);
                                ElementTextTransform_.UpdateMap(_map);
                            }

                            /// <summary>
                            /// The internal-update counterpart. It must list the same five fields
                            /// as UpdateMap and OnDiff, or a skipped property would be left on the
                            /// old map.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;
                                SourceSlide_.UpdateMapOnInternalMapUpdate(_map);
                                SourceOption_.UpdateMapOnInternalMapUpdate(_map);
                                PreserveNotesFormat_.UpdateMapOnInternalMapUpdate(_map);
                                NameToMatch_.UpdateMapOnInternalMapUpdate(_map);
                                ElementTextTransform_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            /// <summary>
                            /// Begins with an empty map that this instance owns.
                            /// </summary>
                            public SlideText() : this(new LoroMap()) { }
                            /// <summary>
                            /// _map is stored first because each of the five properties receives it
                            /// through the LoroMap getter. The merge comes last, as it reads all
                            /// five streams.
                            /// </summary>
                            public SlideText(LoroMap values)
                            {
                                _map = values;
                                // Keys carry distinct numeric suffixes, one per field. Two fields
                                // sharing a key would read and write the same map entry.
                                SourceSlide_ = new EnumObservableProperty<IDataLink.Types.SlideSourceType>("source_slide__1", LoroMap);
                                SourceOption_ = new EnumObservableProperty<IDataLink.Types.ISlideText.Types.TextSourceOption>("source_option__2", LoroMap);
                                PreserveNotesFormat_ = new BoolObservableProperty("preserve_notes_format__3", LoroMap);
                                NameToMatch_ = new StringObservableProperty("name_to_match__4", LoroMap);
                                ElementTextTransform_ = new EnumObservableProperty<IDataLink.Types.IAlternateElementText.Types.TextTransformOption>("element_text_transform__5", LoroMap);
                                _linkedDisposables = new CompositeDisposable();
                                // Any change in any of the five fields produces one Unit on this
                                // merged stream, without saying which field changed.
                                WhenChangeHappens = Observable.Merge(SourceSlide_.WhenChangeHappens, SourceOption_.WhenChangeHappens, PreserveNotesFormat_.WhenChangeHappens, NameToMatch_.WhenChangeHappens, ElementTextTransform_.WhenChangeHappens);
                            }

                            /// <summary>
                            /// Disposes the five properties before the map they read, then the map,
                            /// then linked disposables.
                            /// </summary>
                            public void Dispose()
                            {
                                SourceSlide_.Dispose();
                                SourceOption_.Dispose();
                                PreserveNotesFormat_.Dispose();
                                NameToMatch_.Dispose();
                                ElementTextTransform_.Dispose();
                                LoroMap.Dispose();
                                _linkedDisposables.Dispose();
                            }

                            /// <summary>
                            /// All five properties receive the same path and diff in turn. This
                            /// method does not filter by path.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                SourceSlide_.OnDiff(path, diff);
                                SourceOption_.OnDiff(path, diff);
                                PreserveNotesFormat_.OnDiff(path, diff);
                                NameToMatch_.OnDiff(path, diff);
                                ElementTextTransform_.OnDiff(path, diff);
                            }

                            /// <summary>
                            /// Adds an outside disposable to this entity's lifetime.
                            /// </summary>
                            public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);

                            /// <summary>
                            /// Assigned only in the constructor from the five merged streams.
                            /// </summary>
                            public IObservable<Unit> WhenChangeHappens { get; }

                            /// <summary>
                            /// Enum view of the source slide field.
                            /// </summary>
                            public IObservableProperty<IDataLink.Types.SlideSourceType> SourceSlide => SourceSlide_;
                            public IObservableProperty<IDataLink.Types.ISlideText.Types.TextSourceOption> SourceOption => SourceOption_;
                            /// <summary>
                            /// Bool field exposed as IObservableProperty&lt;Boolean&gt;.
                            /// </summary>
                            public IObservableProperty<Boolean> PreserveNotesFormat => PreserveNotesFormat_;
                            /// <summary>
                            /// Name string exposed through the common property interface.
                            /// </summary>
                            public IObservableProperty<String> NameToMatch => NameToMatch_;
                            /// <summary>
                            /// Transform field typed by the enum from IAlternateElementText.
                            /// </summary>
                            public IObservableProperty<IDataLink.Types.IAlternateElementText.Types.TextTransformOption> ElementTextTransform => ElementTextTransform_;

                        }
                        /// <summary>
                        /// A data link with a flash flag and a flash colour.
                        /// </summary>
                        internal sealed class StageMessage : IDataLink.Types.IStageMessage, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                        {
                            private LoroMap _map;
                            private readonly CompositeDisposable _linkedDisposables;
                            /// <summary>
                            /// A bool field stored under its own key.
                            /// </summary>
                            private readonly BoolObservableProperty ShouldFlash_;
                            /// <summary>
                            /// The colour goes through an atomic property with explicit converters
                            /// instead of a built-in primitive property type.
                            /// </summary>
                            private readonly AtomicObservableProperty<Color> FlashColor_;

                            public LoroMap LoroMap => _map;

                            /// <summary>
                            /// Rebinds both fields to the new map after storing it. The old map is
                            /// not released.
                            /// </summary>
                            public void UpdateMap(LoroMap value)
                            {
                                _map = value;
                                ShouldFlash_.UpdateMap(_map);
                                FlashColor_.UpdateMap(_map);
                            }

                            /// <summary>
                            /// The internal-update path for the same two fields.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;
                                ShouldFlash_.UpdateMapOnInternalMapUpdate(_map);
                                FlashColor_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            /// <summary>
                            /// Uses a new empty map owned by this instance.
                            /// </summary>
                            public StageMessage() : this(new LoroMap()) { }
                            /// <summary>
                            /// The map is set before the two properties read it, and the merged
                            /// stream is built after they exist.
                            /// </summary>
                            public StageMessage(LoroMap values)
                            {
                                _map = values;
                                ShouldFlash_ = new BoolObservableProperty("should_flash__1", LoroMap);
                                // ColorExtension.Deserialize and ColorExtension.Serialize are
                                // passed in to turn the stored value into a Color and back.
                                FlashColor_ = new AtomicObservableProperty<Color>("flash_color__2", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize);
                                _linkedDisposables = new CompositeDisposable();
                                // Either field changing yields one Unit on the merged stream.
                                WhenChangeHappens = Observable.Merge(ShouldFlash_.WhenChangeHappens, FlashColor_.WhenChangeHappens);
                            }

                            /// <summary>
                            /// Disposes both properties, then the map, then linked disposables.
                            /// </summary>
                            public void Dispose()
                            {
                                ShouldFlash_.Dispose();
                                FlashColor_.Dispose();
                                LoroMap.Dispose();
                                _linkedDisposables.Dispose();
                            }

                            /// <summary>
                            /// Each of the two properties sees the full diff in turn.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                ShouldFlash_.OnDiff(path, diff);
                                FlashColor_.OnDiff(path, diff);
                            }

                            /// <summary>
                            /// Ties an outside disposable to this entity.
                            /// </summary>
                            public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);

                            /// <summary>
                            /// Only the constructor sets this.
                            /// </summary>
                            public IObservable<Unit> WhenChangeHappens { get; }

                            /// <summary>
                            /// Flash flag as IObservableProperty&lt;Boolean&gt;.
                            /// </summary>
                            public IObservableProperty<Boolean> ShouldFlash => ShouldFlash_;
                            /// <summary>
                            /// Colour value already converted by the deserialiser given to the
                            /// property.
                            /// </summary>
                            public IObservableProperty<Color> FlashColor => FlashColor_;

                        }
                        /// <summary>
                        /// A data link with playback rate, loop settings, a text delimiter and a
                        /// union-typed source.
                        /// </summary>
                        internal sealed class Ticker : IDataLink.Types.ITicker, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                        {
                            private LoroMap _map;
                            private readonly CompositeDisposable _linkedDisposables;
                            /// <summary>
                            /// A double field read from the map.
                            /// </summary>
                            private readonly DoubleObservableProperty PlayRate_;
                            private readonly BoolObservableProperty ShouldLoop_;
                            /// <summary>
                            /// A second double field, kept under its own key.
                            /// </summary>
                            private readonly DoubleObservableProperty LoopDelay_;
                            /// <summary>
                            /// A string field under its own key.
                            /// </summary>
                            private readonly StringObservableProperty TextDelimiter_;
                            /// <summary>
                            /// Holds one of several source variants, built through
                            /// SourceTypeFactory.
                            /// </summary>
                            private readonly UnionObservableProperty<IDataLink.Types.ITicker.Types.ISourceType> SourceType_;

                            public LoroMap LoroMap => _map;

                            /// <summary>
                            /// Stores the new map, then moves all five properties onto it,
                            /// including the union. The old map is not disposed.
                            /// </summary>
                            public void UpdateMap(LoroMap value)
                            {
                                _map = value;
                                PlayRate_.UpdateMap(_map);
                                ShouldLoop_.UpdateMap(_map);
                                LoopDelay_.UpdateMap(_map);
                                TextDelimiter_.UpdateMap(_map);
                                SourceType_.UpdateMap(_map);
                            }

                            /// <summary>
                            /// The internal-update path over the same five fields as UpdateMap.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;
                                PlayRate_.UpdateMapOnInternalMapUpdate(_map);
                                ShouldLoop_.UpdateMapOnInternalMapUpdate(_map);
                                LoopDelay_.UpdateMapOnInternalMapUpdate(_map);
                                TextDelimiter_.UpdateMapOnInternalMapUpdate(_map);
                                SourceType_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            /// <summary>
                            /// Begins with an empty map owned here.
                            /// </summary>
                            public Ticker() : this(new LoroMap()) { }
                            /// <summary>
                            /// _map is assigned before the properties read it through LoroMap, and
                            /// the merge follows once all five exist.
                            /// </summary>
                            public Ticker(LoroMap values)
                            {
                                _map = values;
                                // The numbered keys in this class start at four and are distinct
                                // from one another.
                                PlayRate_ = new DoubleObservableProperty("play_rate__4", LoroMap);
                                ShouldLoop_ = new BoolObservableProperty("should_loop__5", LoroMap);
                                LoopDelay_ = new DoubleObservableProperty("loop_delay__6", LoroMap);
                                TextDelimiter_ = new StringObservableProperty("text_delimiter__7", LoroMap);
                                // The union uses its own key form and a SourceTypeFactory instance
                                // to create the concrete variant for the stored data.
                                SourceType_ = new UnionObservableProperty<IDataLink.Types.ITicker.Types.ISourceType>("SourceType__union", LoroMap, new IDataLink.Types.ITicker.Types.SourceTypeFactory());
                                _linkedDisposables = new CompositeDisposable();
                                WhenChangeHappens = Observable.Merge(PlayRate_.WhenChangeHappens, ShouldLoop_.WhenChangeHappens, LoopDelay_.WhenChangeHappens, TextDelimiter_.WhenChangeHappens, SourceType_.WhenChangeHappens);
                            }

                            /// <summary>
                            /// Disposes the five properties, then the map, then linked disposables.
                            /// </summary>
                            public void Dispose()
                            {
                                PlayRate_.Dispose();
                                ShouldLoop_.Dispose();
                                LoopDelay_.Dispose();
                                TextDelimiter_.Dispose();
                                SourceType_.Dispose();
                                LoroMap.Dispose();
                                _linkedDisposables.Dispose();
                            }

                            /// <summary>
                            /// All five properties, including the union, receive each diff in turn.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                PlayRate_.OnDiff(path, diff);
                                ShouldLoop_.OnDiff(path, diff);
                                LoopDelay_.OnDiff(path, diff);
                                TextDelimiter_.OnDiff(path, diff);
                                SourceType_.OnDiff(path, diff);
                            }

                            /// <summary>
                            /// Adds an outside disposable to this entity's lifetime.
                            /// </summary>
                            public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);

                            /// <summary>
                            /// Set only in the constructor.
                            /// </summary>
                            public IObservable<Unit> WhenChangeHappens { get; }

                            /// <summary>
                            /// Playback rate as a double.
                            /// </summary>
                            public IObservableProperty<Double> PlayRate => PlayRate_;
                            public IObservableProperty<Boolean> ShouldLoop => ShouldLoop_;
                            /// <summary>
                            /// Loop delay as a double.
                            /// </summary>
                            public IObservableProperty<Double> LoopDelay => LoopDelay_;
                            public IObservableProperty<String> TextDelimiter => TextDelimiter_;
                            /// <summary>
                            /// Unlike the other fields, this is exposed as
                            /// IComplexObservableProperty because it holds a factory-built variant
                            /// rather than a plain value.
                            /// </summary>
                            public IComplexObservableProperty<IDataLink.Types.ITicker.Types.ISourceType> SourceType => SourceType_;

                        }
                        /// <summary>
                        /// A data link with no fields, so it only carries its map and lifetime.
                        /// </summary>
                        internal sealed class TimecodeStatus : IDataLink.Types.ITimecodeStatus, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                        {
                            /// <summary>
                            /// The current map, kept even though no property reads it.
                            /// </summary>
                            private LoroMap _map;
                            private readonly CompositeDisposable _linkedDisposables;

                            public LoroMap LoroMap => _map;

                            /// <summary>
                            /// With no properties to rebind, this only swaps the stored map. The
                            /// old one is not disposed.
                            /// </summary>
                            public void UpdateMap(LoroMap value)
                            {
                                _map = value;
                            }

                            /// <summary>
                            /// Identical to UpdateMap here, since no fields need the
                            /// internal-update path.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;
                            }

                            /// <summary>
                            /// Starts from an empty map owned by this instance.
                            /// </summary>
                            public TimecodeStatus() : this(new LoroMap()) { }
                            public TimecodeStatus(LoroMap values)
                            {
                                _map = values;
                                _linkedDisposables = new CompositeDisposable();
                                // Merging zero sources yields a stream that emits no change
                                // notifications.
                                WhenChangeHappens = Observable.Merge<Unit>();
                            }

                            /// <summary>
                            /// Still releases the map it holds and any linked disposables.
                            /// </summary>
                            public void Dispose()
                            {
                                LoroMap.Dispose();
                                _linkedDisposables.Dispose();
                            }

                            /// <summary>
                            /// Diffs are accepted and ignored, since there is no field to forward
                            /// them to.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                            }

                            /// <summary>
                            /// Adds an outside disposable to this entity's lifetime.
                            /// </summary>
                            public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);

                            /// <summary>
                            /// The empty merged stream set in the constructor.
                            /// </summary>
                            public IObservable<Unit> WhenChangeHappens { get; }

                        }
                        /// <summary>
                        /// Another field-less data link, with the same behaviour as TimecodeStatus.
                        /// </summary>
                        internal sealed class TimecodeText : IDataLink.Types.ITimecodeText, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                        {
                            /// <summary>
                            /// The current map, which no property reads.
                            /// </summary>
                            private LoroMap _map;
                            private readonly CompositeDisposable _linkedDisposables;

                            public LoroMap LoroMap => _map;

                            /// <summary>
                            /// Only swaps the stored map. Nothing else is bound to it.
                            /// </summary>
                            public void UpdateMap(LoroMap value)
                            {
                                _map = value;
                            }

                            /// <summary>
                            /// Same as UpdateMap, with no fields to notify.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;
                            }

                            /// <summary>
                            /// Begins with an empty owned map.
                            /// </summary>
                            public TimecodeText() : this(new LoroMap()) { }
                            public TimecodeText(LoroMap values)
                            {
                                _map = values;
                                _linkedDisposables = new CompositeDisposable();
                                // No sources, so subscribers receive no change values.
                                WhenChangeHappens = Observable.Merge<Unit>();
                            }

                            /// <summary>
                            /// Disposes the map and then the linked disposables.
                            /// </summary>
                            public void Dispose()
                            {
                                LoroMap.Dispose();
                                _linkedDisposables.Dispose();
                            }

                            /// <summary>
                            /// Ignores every diff because there are no fields.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                            }

                            /// <summary>
                            /// Ties an outside disposable to this entity.
                            /// </summary>
                            public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);

                            /// <summary>
                            /// The empty stream assigned in the constructor.
                            /// </summary>
                            public IObservable<Unit> WhenChangeHappens { get; }

                        }
                        internal sealed partial class TimerText : IDataLink.Types.ITimerText, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                        {
                            /// <summary>
                            /// The current backing map, shared by all five fields below.
                            /// </summary>
                            private LoroMap _map;
                            private readonly CompositeDisposable _linkedDisposables;
                            /// <summary>
                            /// A Guid field that may be absent in the map.
                            /// </summary>
                            private readonly OptionalGuidObservableProperty TimerUuid_;
                            /// <summary>
                            /// A string field that may be absent, unlike SlideText's plain string
                            /// field.
                            /// </summary>
                            private readonly OptionalStringObservableProperty TimerName_;
                            /// <summary>
                            /// A nested format entity built through EntityFactory.
                            /// </summary>
                            private readonly ComplexObservableProperty<ITimer.Types.IFormat> TimerFormat_;
                            /// <summary>
                            /// A plain string field under its own key.
                            /// </summary>
                            private readonly StringObservableProperty TimerFormatString_;
                            /// <summary>
                            /// A collection of colour-trigger entities kept under one key in this
                            /// map.
                            /// </summary>
                            private readonly MapCollection<IDataLink.Types.IColorTrigger> ColorTriggers_;

                            public LoroMap LoroMap => _map;

                            /// <summary>
                            /// Stores the new map and rebinds all five members, including the
                            /// nested format and the trigger collection. The old map is not
                            /// disposed.
                            /// </summary>
                            public void UpdateMap(LoroMap value)
                            {
                                _map = value;
                                TimerUuid_.UpdateMap(_map);
                                TimerName_.UpdateMap(_map);
                                TimerFormat_.UpdateMap(_map);
                                TimerFormatString_.UpdateMap(_map);
                                ColorTriggers_.UpdateMap(_map);
                            }

                            /// <summary>
                            /// The internal-update counterpart, covering the same five members.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;
                                TimerUuid_.UpdateMapOnInternalMapUpdate(_map);
                                TimerName_.UpdateMapOnInternalMapUpdate(_map);
                                TimerFormat_.UpdateMapOnInternalMapUpdate(_map);
                                TimerFormatString_.UpdateMapOnInternalMapUpdate(_map);
                                ColorTriggers_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            /// <summary>
                            /// Starts from an empty map owned by this instance.
                            /// </summary>
                            public TimerText() : this(new LoroMap()) { }
                            /// <summary>
                            /// _map must be set first because every member receives it through the
                            /// LoroMap getter. The merged stream is built only after all five
                            /// exist.
                            /// </summary>
                            public TimerText(LoroMap values)
                            {
                                _map = values;
                                TimerUuid_ = new OptionalGuidObservableProperty("timer_uuid__1", LoroMap);
                                TimerName_ = new OptionalStringObservableProperty("timer_name__2", LoroMap);
                                // EntityFactory creates the nested format object from the data
                                // under its key.
                                TimerFormat_ = new ComplexObservableProperty<ITimer.Types.IFormat>("timer_format__3", LoroMap, new EntityFactory());
                                TimerFormatString_ = new StringObservableProperty("timer_format_string__4", LoroMap);
                                // Unlike the properties, MapCollection takes the map first and the
                                // key second, followed by the factory for its items.
                                ColorTriggers_ = new MapCollection<IDataLink.Types.IColorTrigger>(LoroMap, "color_triggers__5", new EntityFactory());
                                _linkedDisposables = new CompositeDisposable();
                                // A change to any of the five members, including an entry in the
                                // trigger collection, appears as one Unit here.
                                WhenChangeHappens = Observable.Merge(TimerUuid_.WhenChangeHappens, TimerName_.WhenChangeHappens, TimerFormat_.WhenChangeHappens, TimerFormatString_.WhenChangeHappens, ColorTriggers_.WhenChangeHappens);
                            }

                            /// <summary>
                            /// Disposes the five members, then the map they read, then linked
                            /// disposables.
                            /// </summary>
                            public void Dispose()
                            {
                                TimerUuid_.Dispose();
                                TimerName_.Dispose();
                                TimerFormat_.Dispose();
                                TimerFormatString_.Dispose();
                                ColorTriggers_.Dispose();
                                LoroMap.Dispose();
                                _linkedDisposables.Dispose();
                            }

                            /// <summary>
                            /// Each member, including the collection, receives the same path and
                            /// diff in turn.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                TimerUuid_.OnDiff(path, diff);
                                TimerName_.OnDiff(path, diff);
                                TimerFormat_.OnDiff(path, diff);
                                TimerFormatString_.OnDiff(path, diff);
                                ColorTriggers_.OnDiff(path, diff);
                            }

                            /// <summary>
                            /// Adds an outside disposable to this entity's lifetime.
                            /// </summary>
                            public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);

                            /// <summary>
                            /// Assigned only in the constructor from the five merged streams.
                            /// </summary>
                            public IObservable<Unit> WhenChangeHappens { get; }

                        }
                        #endregion IDataLink Types
                    }
                }
            }
        }
    }
}
#endregion Observable interfaces
