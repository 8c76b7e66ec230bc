/*
 * Seven single-value text attribute wrappers, each holding a Loro map and building one observable
 * property bound to a fixed key in that map. Reads, writes, change streams and incoming diffs all
 * pass straight through to that property, so a wrapper never keeps its own copy of the value.
 * Built with no arguments, a wrapper gets a fresh map whose "__tag" entry holds the same string
 * its property uses as a key; given a map, it adopts that map as it is. UpdateMap and
 * UpdateMapOnInternalMapUpdate re-point the existing property at a new map instead of replacing
 * it. The boolean, string and font wrappers keep their own bag of linked disposables, while the
 * wrappers around complex entities hand such registrations to the entity currently held.
 */
using System;
using System.Reactive;
using Pro.Entity.Properties;
using Pro.Entity.Extensions;
using V = Pro.Loro.LoroValue;

namespace Pro.Entity;
public partial interface IGraphics
{
    public partial class Types
    {
        public partial interface IText
        {
            public partial class Types
            {
                public partial interface IAttributes
                {
                    public partial class Types
                    {
                        public partial interface ICustomAttribute
                        {
                            public partial class Types
                            {
                                /// <summary>
                                /// Represents an attribute with an associated value.
                                /// </summary>
                                public partial interface IAttribute
                                {
                                    internal partial class TextGradientFill : IAttribute.ITextGradientFill
                                    {
                                        /// <summary>
                                        /// Builds the map for the parameterless constructor. The
                                        /// "__tag" value is the same string the constructor below
                                        /// passes as the property key, so a fresh map is labelled
                                        /// with the key it was made for.
                                        /// </summary>
                                        private static Pro.Loro.LoroMap InitializeMap()
                                        {
                                            Pro.Loro.LoroMap map = new Pro.Loro.LoroMap();
                                            map.Insert("__tag", "text_gradient_fill__5".ToLoroValueLike());
                                            return map;
                                        }

                                        /// <summary>
                                        /// Chains to the map constructor, so a default-built
                                        /// instance goes through exactly the same property setup as
                                        /// one that wraps an existing map.
                                        /// </summary>
                                        public TextGradientFill() : this(InitializeMap()) { }

                                        /// <summary>
                                        /// Adopts the given map without copying or checking it; an
                                        /// existing "__tag" entry, or the lack of one, is left as
                                        /// found.
                                        /// </summary>
                                        public TextGradientFill(Loro.LoroMap values)
                                        {
                                            _map = values;
                                            // Binds the gradient-fill property to key
                                            // "text_gradient_fill__5" in the adopted map and gives
                                            // it a new EntityFactory; each wrapper instance
                                            // creates its own factory rather than sharing one.
                                            _TextGradientFill_ = new Properties.ComplexObservableProperty<IGraphics.Types.IText.Types.IGradientFill>("text_gradient_fill__5", LoroMap, new EntityFactory());
                                        }

                                        /// <summary>
                                        /// Disposes the property before the map it reads from. The
                                        /// map is disposed here as well, so the wrapper owns any
                                        /// map passed to its constructor, and the caller must not
                                        /// dispose or reuse that map afterwards.
                                        /// </summary>
                                        public void Dispose()
                                        {
                                            _TextGradientFill_.Dispose();
                                            LoroMap.Dispose();
                                        }

                                        /// <summary>
                                        /// Every diff goes to the property unfiltered, with the
                                        /// path and diff passed on unchanged; whether the path
                                        /// concerns "text_gradient_fill__5" is for the property to
                                        /// decide.
                                        /// </summary>
                                        public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                                        {
                                            _TextGradientFill_.OnDiff(path, diff);
                                        }

                                        /// <summary>
                                        /// There is no local disposable bag in this wrapper. The
                                        /// disposable is registered on whichever gradient-fill
                                        /// entity Value returns at the moment of the call, so its
                                        /// lifetime follows that entity rather than this wrapper.
                                        /// </summary>
                                        public void RegisterLinkedDisposable(IDisposable disposable) {
                                            _TextGradientFill_.Value.RegisterLinkedDisposable(disposable);
                                        }
                                        /// <summary>
                                        /// Both streams are the property's own observables, so
                                        /// subscribing here is the same as subscribing to the
                                        /// property directly.
                                        /// </summary>
                                        public IObservable<Unit> WhenChangeHappens =>  _TextGradientFill_.WhenChangeHappens;
                                        public IObservable<IGraphics.Types.IText.Types.IGradientFill> WhenValueChanges => _TextGradientFill_.WhenValueChanges;
                                        /// <summary>
                                        /// Read through the property on every access; nothing is
                                        /// cached in the wrapper.
                                        /// </summary>
                                        public IGraphics.Types.IText.Types.IGradientFill Value => _TextGradientFill_.Value;

                                        /// <summary>
                                        /// Writes go only through the property. The wrapper has no
                                        /// field of its own that could fall out of step with the
                                        /// map.
                                        /// </summary>
                                        public void Set(IGraphics.Types.IText.Types.IGradientFill value)
                                        {
                                            _TextGradientFill_.Set(value);
                                        }

                                    }
                                    /// <summary>
                                    /// Boolean variant under key
                                    /// "should_preserve_foreground_color__6". It has the same
                                    /// pass-through shape as the gradient wrapper, but it disposes
                                    /// its own linked registrations instead of forwarding them to a
                                    /// child entity.
                                    /// </summary>
                                    internal class ShouldPreserveForegroundColor : IAttribute.IShouldPreserveForegroundColor
                                    {
                                        /// <summary>
                                        /// The map the property is bound to. It is reassigned by
                                        /// both update methods and disposed by Dispose.
                                        /// </summary>
                                        private Loro.LoroMap _map;
                                        private Properties.BoolObservableProperty _ShouldPreserveForegroundColor_;
                                        public Loro.LoroMap LoroMap => _map;
                                        /// <summary>
                                        /// Replaces the backing map and re-points the existing
                                        /// property at it instead of constructing a new one.
                                        /// Streams already obtained from WhenChangeHappens or
                                        /// WhenValueChanges therefore still belong to the same
                                        /// property object after the swap.
                                        /// </summary>
                                        public void UpdateMap(Pro.Loro.LoroMap value)
                                        {
                                            _map = value;
                                            _ShouldPreserveForegroundColor_.UpdateMap(_map);
                                        }
                                        /// <summary>
                                        /// Performs the same reassignment as UpdateMap, but reaches
                                        /// the property's UpdateMapOnInternalMapUpdate. The two
                                        /// paths differ only in which property method they call, so
                                        /// any difference in behaviour lives in the property.
                                        /// </summary>
                                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) {
                                            _map = value;
                                            _ShouldPreserveForegroundColor_.UpdateMapOnInternalMapUpdate(_map);
                                        }

                                        /// <summary>
                                        /// Same tagging scheme as the gradient wrapper; the "__tag"
                                        /// string equals the key used for the boolean property.
                                        /// </summary>
                                        private static Pro.Loro.LoroMap InitializeMap()
                                        {
                                            Pro.Loro.LoroMap map = new Pro.Loro.LoroMap();
                                            map.Insert("__tag", "should_preserve_foreground_color__6".ToLoroValueLike());
                                            return map;
                                        }

                                        /// <summary>
                                        /// Delegates to the map constructor, so the tagged map is
                                        /// the one the property binds to.
                                        /// </summary>
                                        public ShouldPreserveForegroundColor() : this(InitializeMap()) { }

										/// <summary>
										/// Field initializers run before any constructor body, and
										/// the parameterless constructor chains to the map
										/// constructor, so this bag exists whichever constructor is
										/// used.
										/// </summary>
										private System.Reactive.Disposables.CompositeDisposable _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                                        /// <summary>
                                        /// _map must be assigned before the property is built,
                                        /// because the property receives the map through the
                                        /// LoroMap getter, which returns _map. In the other order,
                                        /// the property would be handed null.
                                        /// </summary>
                                        public ShouldPreserveForegroundColor(Loro.LoroMap values)
                                        {
                                            _map = values;
                                            _ShouldPreserveForegroundColor_ = new Properties.BoolObservableProperty("should_preserve_foreground_color__6", LoroMap);
                                        }

                                        /// <summary>
                                        /// Disposes in this order: the property, the owned map,
                                        /// then the linked disposables. Because the bag is a
                                        /// CompositeDisposable, anything registered after Dispose
                                        /// is disposed immediately instead of being kept.
                                        /// </summary>
                                        public void Dispose()
                                        {
                                            _ShouldPreserveForegroundColor_.Dispose();
                                            LoroMap.Dispose();
                                            _linkedDisposables.Dispose();
                                        }

                                        /// <summary>
                                        /// Forwards the diff untouched to the single boolean
                                        /// property.
                                        /// </summary>
                                        public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                                        {
                                            _ShouldPreserveForegroundColor_.OnDiff(path, diff);
                                        }

                                        /// <summary>
                                        /// Registrations collect in this wrapper's own bag and are
                                        /// all released together when the wrapper is disposed,
                                        /// independent of the current boolean value.
                                        /// </summary>
                                        public void RegisterLinkedDisposable(IDisposable disposable) {
                                              _linkedDisposables.Add(disposable);
                                        }
                                        /// <summary>
                                        /// Both streams are pass-throughs of the property's
                                        /// observables.
                                        /// </summary>
                                        public IObservable<Unit> WhenChangeHappens =>  _ShouldPreserveForegroundColor_.WhenChangeHappens;
                                        public IObservable<bool> WhenValueChanges => _ShouldPreserveForegroundColor_.WhenValueChanges;
                                        public bool Value => _ShouldPreserveForegroundColor_.Value;

                                        /// <summary>
                                        /// The new value is written through the property, and Value
                                        /// reads it back from the same property.
                                        /// </summary>
                                        public void Set(bool value)
                                        {
                                            _ShouldPreserveForegroundColor_.Set(value);
                                        }

                                    }
                                    /// <summary>
                                    /// String variant under key "chord__7". It follows the boolean
                                    /// wrapper field for field, with a StringObservableProperty in
                                    /// its place.
                                    /// </summary>
                                    internal class Chord : IAttribute.IChord
                                    {
                                        private Loro.LoroMap _map;
                                        private Properties.StringObservableProperty _Chord_;
                                        public Loro.LoroMap LoroMap => _map;
                                        /// <summary>
                                        /// Reassigns the map and re-points the existing string
                                        /// property, so earlier subscribers keep the same property
                                        /// object.
                                        /// </summary>
                                        public void UpdateMap(Pro.Loro.LoroMap value)
                                        {
                                            _map = value;
                                            _Chord_.UpdateMap(_map);
                                        }
                                        /// <summary>
                                        /// The same swap as UpdateMap, routed to the property's
                                        /// internal-update entry point.
                                        /// </summary>
                                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) {
                                            _map = value;
                                            _Chord_.UpdateMapOnInternalMapUpdate(_map);
                                        }

                                        /// <summary>
                                        /// The "__tag" value matches the "chord__7" key bound in
                                        /// the constructor below.
                                        /// </summary>
                                        private static Pro.Loro.LoroMap InitializeMap()
                                        {
                                            Pro.Loro.LoroMap map = new Pro.Loro.LoroMap();
                                            map.Insert("__tag", "chord__7".ToLoroValueLike());
                                            return map;
                                        }

                                        public Chord() : this(InitializeMap()) { }

										/// <summary>
										/// Created by the field initializer, which runs before
										/// either constructor body.
										/// </summary>
										private System.Reactive.Disposables.CompositeDisposable _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                                        /// <summary>
                                        /// Stores the map before building the property, because the
                                        /// property reads it back through LoroMap.
                                        /// </summary>
                                        public Chord(Loro.LoroMap values)
                                        {
                                            _map = values;
                                            _Chord_ = new Properties.StringObservableProperty("chord__7", LoroMap);
                                        }

                                        /// <summary>
                                        /// The property is disposed first, then the owned map, then
                                        /// every registered linked disposable.
                                        /// </summary>
                                        public void Dispose()
                                        {
                                            _Chord_.Dispose();
                                            LoroMap.Dispose();
                                            _linkedDisposables.Dispose();
                                        }

                                        /// <summary>
                                        /// The diff is passed on unchanged to the string property.
                                        /// </summary>
                                        public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                                        {
                                            _Chord_.OnDiff(path, diff);
                                        }

                                        /// <summary>
                                        /// Added to this wrapper's own bag and released when the
                                        /// wrapper is disposed.
                                        /// </summary>
                                        public void RegisterLinkedDisposable(IDisposable disposable) {
                                              _linkedDisposables.Add(disposable);
                                        }
                                        public IObservable<Unit> WhenChangeHappens =>  _Chord_.WhenChangeHappens;
                                        public IObservable<string> WhenValueChanges => _Chord_.WhenValueChanges;
                                        public string Value => _Chord_.Value;

                                        /// <summary>
                                        /// The value is written only through the property; the
                                        /// wrapper keeps no copy.
                                        /// </summary>
                                        public void Set(string value)
                                        {
                                            _Chord_.Set(value);
                                        }

                                    }
                                    /// <summary>
                                    /// Complex-entity variant under key "cut_out_fill__8", whose
                                    /// property holds an ICutOutFill. Like the gradient wrapper, it
                                    /// has no local disposable bag, so Dispose releases only the
                                    /// property and the map.
                                    /// </summary>
                                    internal class CutOutFill : IAttribute.ICutOutFill
                                    {
                                        private Loro.LoroMap _map;
                                        private Properties.ComplexObservableProperty<IGraphics.Types.IText.Types.ICutOutFill> _CutOutFill_;
                                        public Loro.LoroMap LoroMap => _map;
                                        /// <summary>
                                        /// Re-points the existing cut-out property at the new map,
                                        /// keeping the same property object alive.
                                        /// </summary>
                                        public void UpdateMap(Pro.Loro.LoroMap value)
                                        {
                                            _map = value;
                                            _CutOutFill_.UpdateMap(_map);
                                        }
                                        /// <summary>
                                        /// The internal-update counterpart of UpdateMap, forwarding
                                        /// to the property's matching method.
                                        /// </summary>
                                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) {
                                            _map = value;
                                            _CutOutFill_.UpdateMapOnInternalMapUpdate(_map);
                                        }

                                        /// <summary>
                                        /// Tags the new map with the "cut_out_fill__8" string that
                                        /// is also used as the property key.
                                        /// </summary>
                                        private static Pro.Loro.LoroMap InitializeMap()
                                        {
                                            Pro.Loro.LoroMap map = new Pro.Loro.LoroMap();
                                            map.Insert("__tag", "cut_out_fill__8".ToLoroValueLike());
                                            return map;
                                        }

                                        public CutOutFill() : this(InitializeMap()) { }

                                        /// <summary>
                                        /// Assigns the map first, then creates the property with
                                        /// its own EntityFactory, bound to "cut_out_fill__8".
                                        /// </summary>
                                        public CutOutFill(Loro.LoroMap values)
                                        {
                                            _map = values;
                                            _CutOutFill_ = new Properties.ComplexObservableProperty<IGraphics.Types.IText.Types.ICutOutFill>("cut_out_fill__8", LoroMap, new EntityFactory());
                                        }

                                        /// <summary>
                                        /// Disposes the property before the map; no linked
                                        /// disposables are held here to release.
                                        /// </summary>
                                        public void Dispose()
                                        {
                                            _CutOutFill_.Dispose();
                                            LoroMap.Dispose();
                                        }

                                        /// <summary>
                                        /// The diff is forwarded untouched to the cut-out property.
                                        /// </summary>
                                        public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                                        {
                                            _CutOutFill_.OnDiff(path, diff);
                                        }

                                        /// <summary>
                                        /// Registers the disposable on the cut-out fill entity
                                        /// returned by Value at call time, so it lives as long as
                                        /// that entity rather than this wrapper.
                                        /// </summary>
                                        public void RegisterLinkedDisposable(IDisposable disposable) {
                                            _CutOutFill_.Value.RegisterLinkedDisposable(disposable);
                                        }
                                        public IObservable<Unit> WhenChangeHappens =>  _CutOutFill_.WhenChangeHappens;
                                        public IObservable<IGraphics.Types.IText.Types.ICutOutFill> WhenValueChanges => _CutOutFill_.WhenValueChanges;
                                        public IGraphics.Types.IText.Types.ICutOutFill Value => _CutOutFill_.Value;

                                        /// <summary>
                                        /// Replaces the held entity through the property.
                                        /// </summary>
                                        public void Set(IGraphics.Types.IText.Types.ICutOutFill value)
                                        {
                                            _CutOutFill_.Set(value);
                                        }

                                    }
                                    /// <summary>
                                    /// Same complex-entity shape as the cut-out wrapper, keyed
                                    /// "media_fill__9" and holding an IMediaFill.
                                    /// </summary>
                                    internal class MediaFill : IAttribute.IMediaFill
                                    {
                                        private Loro.LoroMap _map;
                                        private Properties.ComplexObservableProperty<IGraphics.Types.IText.Types.IMediaFill> _MediaFill_;
                                        public Loro.LoroMap LoroMap => _map;
                                        /// <summary>
                                        /// Re-points the existing media-fill property at the
                                        /// replacement map.
                                        /// </summary>
                                        public void UpdateMap(Pro.Loro.LoroMap value)
                                        {
                                            _map = value;
                                            _MediaFill_.UpdateMap(_map);
                                        }
                                        /// <summary>
                                        /// The same swap as UpdateMap, routed to the property's
                                        /// internal-update method.
                                        /// </summary>
                                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) {
                                            _map = value;
                                            _MediaFill_.UpdateMapOnInternalMapUpdate(_map);
                                        }

                                        /// <summary>
                                        /// The "__tag" value equals the "media_fill__9" property
                                        /// key.
                                        /// </summary>
                                        private static Pro.Loro.LoroMap InitializeMap()
                                        {
                                            Pro.Loro.LoroMap map = new Pro.Loro.LoroMap();
                                            map.Insert("__tag", "media_fill__9".ToLoroValueLike());
                                            return map;
                                        }

                                        public MediaFill() : this(InitializeMap()) { }

                                        /// <summary>
                                        /// The map is stored before the property is built, since
                                        /// the property is handed LoroMap, which returns _map.
                                        /// </summary>
                                        public MediaFill(Loro.LoroMap values)
                                        {
                                            _map = values;
                                            _MediaFill_ = new Properties.ComplexObservableProperty<IGraphics.Types.IText.Types.IMediaFill>("media_fill__9", LoroMap, new EntityFactory());
                                        }

                                        /// <summary>
                                        /// The property is disposed first, then the map this
                                        /// wrapper owns.
                                        /// </summary>
                                        public void Dispose()
                                        {
                                            _MediaFill_.Dispose();
                                            LoroMap.Dispose();
                                        }

                                        public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                                        {
                                            _MediaFill_.OnDiff(path, diff);
                                        }

                                        /// <summary>
                                        /// Linked disposables go to the media-fill entity currently
                                        /// held, not to a bag in this wrapper.
                                        /// </summary>
                                        public void RegisterLinkedDisposable(IDisposable disposable) {
                                            _MediaFill_.Value.RegisterLinkedDisposable(disposable);
                                        }
                                        public IObservable<Unit> WhenChangeHappens =>  _MediaFill_.WhenChangeHappens;
                                        public IObservable<IGraphics.Types.IText.Types.IMediaFill> WhenValueChanges => _MediaFill_.WhenValueChanges;
                                        public IGraphics.Types.IText.Types.IMediaFill Value => _MediaFill_.Value;

                                        /// <summary>
                                        /// Writes the new entity through the property; Value
                                        /// returns whatever the property then holds.
                                        /// </summary>
                                        public void Set(IGraphics.Types.IText.Types.IMediaFill value)
                                        {
                                            _MediaFill_.Set(value);
                                        }

                                    }
                                    /// <summary>
                                    /// Holds an IBackgroundEffect, a type declared directly under
                                    /// IGraphics.Types rather than under IText.Types like the fills
                                    /// above. In every other respect, it is the same complex-entity
                                    /// wrapper, keyed "background_effect__10".
                                    /// </summary>
                                    internal class BackgroundEffect : IAttribute.IBackgroundEffect
                                    {
                                        private Loro.LoroMap _map;
                                        private Properties.ComplexObservableProperty<IGraphics.Types.IBackgroundEffect> _BackgroundEffect_;
                                        public Loro.LoroMap LoroMap => _map;
                                        /// <summary>
                                        /// Re-points the existing background-effect property at the
                                        /// new map.
                                        /// </summary>
                                        public void UpdateMap(Pro.Loro.LoroMap value)
                                        {
                                            _map = value;
                                            _BackgroundEffect_.UpdateMap(_map);
                                        }
                                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) {
                                            _map = value;
                                            _BackgroundEffect_.UpdateMapOnInternalMapUpdate(_map);
                                        }

                                        /// <summary>
                                        /// The "__tag" value matches the "background_effect__10"
                                        /// property key.
                                        /// </summary>
                                        private static Pro.Loro.LoroMap InitializeMap()
                                        {
                                            Pro.Loro.LoroMap map = new Pro.Loro.LoroMap();
                                            map.Insert("__tag", "background_effect__10".ToLoroValueLike());
                                            return map;
                                        }

                                        public BackgroundEffect() : this(InitializeMap()) { }

                                        /// <summary>
                                        /// Stores the map, then binds the property to
                                        /// "background_effect__10" with a new EntityFactory.
                                        /// </summary>
                                        public BackgroundEffect(Loro.LoroMap values)
                                        {
                                            _map = values;
                                            _BackgroundEffect_ = new Properties.ComplexObservableProperty<IGraphics.Types.IBackgroundEffect>("background_effect__10", LoroMap, new EntityFactory());
                                        }

                                        /// <summary>
                                        /// Disposes the property, then the owned map.
                                        /// </summary>
                                        public void Dispose()
                                        {
                                            _BackgroundEffect_.Dispose();
                                            LoroMap.Dispose();
                                        }

                                        public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                                        {
                                            _BackgroundEffect_.OnDiff(path, diff);
                                        }

                                        /// <summary>
                                        /// Registration is handed to the background-effect entity
                                        /// that Value returns at call time.
                                        /// </summary>
                                        public void RegisterLinkedDisposable(IDisposable disposable) {
                                            _BackgroundEffect_.Value.RegisterLinkedDisposable(disposable);
                                        }
                                        public IObservable<Unit> WhenChangeHappens =>  _BackgroundEffect_.WhenChangeHappens;
                                        public IObservable<IGraphics.Types.IBackgroundEffect> WhenValueChanges => _BackgroundEffect_.WhenValueChanges;
                                        public IGraphics.Types.IBackgroundEffect Value => _BackgroundEffect_.Value;

                                        /// <summary>
                                        /// Replaces the held effect through the property.
                                        /// </summary>
                                        public void Set(IGraphics.Types.IBackgroundEffect value)
                                        {
                                            _BackgroundEffect_.Set(value);
                                        }

                                    }
                                    /// <summary>
                                    /// Font variant under key "original_font__12". Its value is a
                                    /// Font held by an AtomicObservableProperty, and like the
                                    /// boolean and string wrappers it keeps its own
                                    /// linked-disposable bag.
                                    /// </summary>
                                    internal class OriginalFont : IAttribute.IOriginalFont
                                    {
                                        private Loro.LoroMap _map;
                                        private Properties.AtomicObservableProperty<Font> _OriginalFont_;
                                        public Loro.LoroMap LoroMap => _map;
                                        /// <summary>
                                        /// Swaps the map and re-points the existing font property
                                        /// at it.
                                        /// </summary>
                                        public void UpdateMap(Pro.Loro.LoroMap value)
                                        {
                                            _map = value;
                                            _OriginalFont_.UpdateMap(_map);
                                        }
                                        /// <summary>
                                        /// The internal-update counterpart of UpdateMap for the
                                        /// font property.
                                        /// </summary>
                                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) {
                                            _map = value;
                                            _OriginalFont_.UpdateMapOnInternalMapUpdate(_map);
                                        }

                                        /// <summary>
                                        /// The "__tag" value equals the "original_font__12"
                                        /// property key.
                                        /// </summary>
                                        private static Pro.Loro.LoroMap InitializeMap()
                                        {
                                            Pro.Loro.LoroMap map = new Pro.Loro.LoroMap();
                                            map.Insert("__tag", "original_font__12".ToLoroValueLike());
                                            return map;
                                        }

                                        public OriginalFont() : this(InitializeMap()) { }

										/// <summary>
										/// Initialised before either constructor body runs, so it
										/// is ready for both construction paths.
										/// </summary>
										private System.Reactive.Disposables.CompositeDisposable _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                                        public OriginalFont(Loro.LoroMap values)
                                        {
                                            _map = values;
                                            // Instead of an EntityFactory, the property receives
                                            // FontExtension.Deserialize and
                                            // FontExtension.Serialize as method groups, which
                                            // become new delegates for each wrapper instance.
                                            _OriginalFont_ = new Properties.AtomicObservableProperty<Font>("original_font__12", LoroMap, FontExtension.Deserialize, FontExtension.Serialize);
                                        }

                                        /// <summary>
                                        /// Disposes the font property, then the owned map, then
                                        /// every linked disposable; items added to the bag later
                                        /// are disposed at once.
                                        /// </summary>
                                        public void Dispose()
                                        {
                                            _OriginalFont_.Dispose();
                                            LoroMap.Dispose();
                                            _linkedDisposables.Dispose();
                                        }

                                        /// <summary>
                                        /// Forwards the diff unchanged to the font property.
                                        /// </summary>
                                        public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                                        {
                                            _OriginalFont_.OnDiff(path, diff);
                                        }

                                        /// <summary>
                                        /// Collected locally and released in Dispose, independent
                                        /// of the current Font value.
                                        /// </summary>
                                        public void RegisterLinkedDisposable(IDisposable disposable) {
                                              _linkedDisposables.Add(disposable);
                                        }
                                        public IObservable<Unit> WhenChangeHappens =>  _OriginalFont_.WhenChangeHappens;
                                        public IObservable<Font> WhenValueChanges => _OriginalFont_.WhenValueChanges;
                                        public Font Value => _OriginalFont_.Value;

                                        /// <summary>
                                        /// The Font is written through the property, and Value
                                        /// reads back whatever the property holds.
                                        /// </summary>
                                        public void Set(Font value)
                                        {
                                            _OriginalFont_.Set(value);
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
