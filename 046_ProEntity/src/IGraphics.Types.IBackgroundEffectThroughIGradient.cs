using System;
using System.IO;
using System.Text.Json;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Runtime.InteropServices;
using Pro.Loro;
using Pro.Entity;
using Pro.Entity.Properties;
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Extensions;

namespace Pro.Entity
{
    public partial interface IGraphics : IEntity, IDisposable
    {
        public partial class Types
        {
            public partial interface IBackgroundEffect : IEntity, IDisposable
            {
                public partial class Types
                {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IGraphics.Types.StrokeTextAndBackgroundEffects.cs
                    internal sealed partial class BackgroundEffectBlur : IBackgroundEffect.Types.IBackgroundEffectBlur
                    {
                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            // Every child property sees every diff; each one is expected to pick
                            // out the paths that concern it.
                            Saturation_.OnDiff(path, diff);
                            BlurAmount_.OnDiff(path, diff);
                        }

                        public void RegisterLinkedDisposable(IDisposable disposable)
                        {
                            _linkedDisposables.Add(disposable);
                        }

                        public IObservable<Unit> WhenChangeHappens { get; }

                        public IObservableProperty<double> Saturation { get => Saturation_; }
                        public IObservableProperty<double> BlurAmount { get => BlurAmount_; }
                    }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IGraphics.Types.StrokeTextAndBackgroundEffects.cs
                    internal sealed class BackgroundEffectInvert : IBackgroundEffect.Types.IBackgroundEffectInvert
                    {
                        private LoroMap _map;
                        private CompositeDisposable _linkedDisposables;

                        public LoroMap LoroMap { get { return _map; } }

                        public void UpdateMap(LoroMap value) => _map = value;
                        public void UpdateMapOnInternalMapUpdate(LoroMap value) => _map = value;

                        public BackgroundEffectInvert() : this(new LoroMap())
                        {
                        }

                        public BackgroundEffectInvert(LoroMap values)
                        {
                            _map = values;
                            _linkedDisposables = new CompositeDisposable();
                            // Merging no sources gives a stream that never emits a value, since
                            // this variant holds no properties whose changes could be reported.
                            WhenChangeHappens = Observable.Merge<Unit>();
                        }

                        public void Dispose()
                        {
                            // Disposes the map before the linked disposables; anything registered
                            // here runs its disposal after the map is already gone.
                            LoroMap.Dispose();
                            _linkedDisposables.Dispose();
                        }

                        /// <summary>
                        /// Nothing to update: this variant stores no properties of its own, so
                        /// every diff is ignored.
                        /// </summary>
                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                        }

                        public void RegisterLinkedDisposable(IDisposable disposable)
                        {
                            _linkedDisposables.Add(disposable);
                        }

                        public IObservable<Unit> WhenChangeHappens { get; }
                    }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IGraphics.Types.StrokeTextAndBackgroundEffects.cs
                    internal class EffectTypeFactory : IUnionValueFactory<IBackgroundEffect.Types.IEffectType>
                    {
                        public IBackgroundEffect.Types.IEffectType CreateInstance(LoroMap map)
                        {
                            // The "__tag" entry picks the variant; a missing or unrecognised tag
                            // yields null (default), so callers must handle a null variant rather
                            // than expect a fallback kind.
                            return map.Get("__tag").ToStringValue() switch
                            {
                                "backgroundBlur__2" => new IBackgroundEffect.Types.IEffectType.BackgroundBlur(map),
                                "backgroundInvert__3" => new IBackgroundEffect.Types.IEffectType.BackgroundInvert(map),
                                _ => default,
                            };
                        }

                        public string SelectionKey { get; } = "__tag";

                        /// <summary>
                        /// Unlike CreateInstance, this writes the tag into the given map before
                        /// wrapping it, so the map and the returned BackgroundBlur agree on the
                        /// variant from the start.
                        /// </summary>
                        public IBackgroundEffect.Types.IEffectType CreateDefault(LoroMap map)
                        {
                            map.Insert("__tag", "backgroundBlur__2".ToLoroValueLike());
                            return new IBackgroundEffect.Types.IEffectType.BackgroundBlur(map);
                        }
                    }
#endif

                    public partial interface IEffectType : IEntity, IDisposable
                    {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Graphics.Types.cs
                        internal class BackgroundBlur : IBackgroundEffect.Types.IEffectType.IBackgroundBlur
                        {
                            private LoroMap _map;
                            private ComplexObservableProperty<IBackgroundEffect.Types.IBackgroundEffectBlur> _BackgroundBlur_;

                            public LoroMap LoroMap { get { return _map; } }

                            public void UpdateMap(LoroMap value)
                            {
                                _map = value;
                                // The property must be pointed at the new map too, otherwise it
                                // keeps reading and writing the old one.
                                _BackgroundBlur_.UpdateMap(_map);
                            }

                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;
                                _BackgroundBlur_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            /// <summary>
                            /// A fresh map carries only the tag; the payload entry is added by the
                            /// property when it is first needed or set.
                            /// </summary>
                            private static LoroMap InitializeMap()
                            {
                                var map = new LoroMap();
                                map.Insert("__tag", "backgroundBlur__2".ToLoroValueLike());
                                return map;
                            }

                            public BackgroundBlur() : this(InitializeMap())
                            {
                            }

                            public BackgroundBlur(LoroMap values)
                            {
                                _map = values;
                                // The variant's payload lives under the same key string as its tag
                                // value, "backgroundBlur__2", inside this map; changing either
                                // string alone breaks reading existing documents.
                                _BackgroundBlur_ = new ComplexObservableProperty<IBackgroundEffect.Types.IBackgroundEffectBlur>("backgroundBlur__2", LoroMap, new EntityFactory());
                            }

                            public void Dispose()
                            {
                                // The property is disposed before the map it reads from, so it is
                                // not left holding a disposed map while tearing down.
                                _BackgroundBlur_.Dispose();

                                LoroMap.Dispose();
                            }

                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                _BackgroundBlur_.OnDiff(path, diff);
                            }

                            public void RegisterLinkedDisposable(IDisposable disposable)
                            {
                                // Linked disposables are handed to the current payload value, not
                                // kept here, so they are disposed with that value; if the value is
                                // replaced they stay tied to the old one.
                                _BackgroundBlur_.Value.RegisterLinkedDisposable(disposable);
                            }

                            public IObservable<Unit> WhenChangeHappens => _BackgroundBlur_.WhenChangeHappens;
                            public IObservable<IBackgroundEffect.Types.IBackgroundEffectBlur> WhenValueChanges => _BackgroundBlur_.WhenValueChanges;
                            public IBackgroundEffect.Types.IBackgroundEffectBlur Value => _BackgroundBlur_.Value;

                            public void Set(IBackgroundEffect.Types.IBackgroundEffectBlur value) => _BackgroundBlur_.Set(value);
                        }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Graphics.Types.cs
                        internal class BackgroundInvert : IBackgroundEffect.Types.IEffectType.IBackgroundInvert
                        {
                            private LoroMap _map;
                            private ComplexObservableProperty<IBackgroundEffect.Types.IBackgroundEffectInvert> _BackgroundInvert_;

                            public LoroMap LoroMap { get { return _map; } }

                            public void UpdateMap(LoroMap value)
                            {
                                _map = value;
                                _BackgroundInvert_.UpdateMap(_map);
                            }

                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;
                                _BackgroundInvert_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            private static LoroMap InitializeMap()
                            {
                                var map = new LoroMap();
                                map.Insert("__tag", "backgroundInvert__3".ToLoroValueLike());
                                return map;
                            }

                            public BackgroundInvert() : this(InitializeMap())
                            {
                            }

                            public BackgroundInvert(LoroMap values)
                            {
                                _map = values;
                                // The payload key equals the tag value "backgroundInvert__3"; keep
                                // the tag in InitializeMap, the factory switch and this key
                                // identical.
                                _BackgroundInvert_ = new ComplexObservableProperty<IBackgroundEffect.Types.IBackgroundEffectInvert>("backgroundInvert__3", LoroMap, new EntityFactory());
                            }

                            public void Dispose()
                            {
                                _BackgroundInvert_.Dispose();

                                LoroMap.Dispose();
                            }

                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                _BackgroundInvert_.OnDiff(path, diff);
                            }

                            public void RegisterLinkedDisposable(IDisposable disposable)
                            {
                                // Forwards to the payload value, so a disposable registered here
                                // is released when that value is disposed, not when this wrapper
                                // is.
                                _BackgroundInvert_.Value.RegisterLinkedDisposable(disposable);
                            }

                            public IObservable<Unit> WhenChangeHappens => _BackgroundInvert_.WhenChangeHappens;
                            public IObservable<IBackgroundEffect.Types.IBackgroundEffectInvert> WhenValueChanges => _BackgroundInvert_.WhenValueChanges;
                            public IBackgroundEffect.Types.IBackgroundEffectInvert Value => _BackgroundInvert_.Value;

                            public void Set(IBackgroundEffect.Types.IBackgroundEffectInvert value) => _BackgroundInvert_.Set(value);
                        }
#endif
                    }

                    public interface IBackgroundEffectBlur : IEntity, IDisposable
                    {
                        IObservableProperty<double> Saturation { get; }
                        IObservableProperty<double> BlurAmount { get; }
                    }
                }
            }

            public partial interface IElement : IEntity, IDisposable
            {
                IObservableProperty<System.Guid> Uuid { get; }
                IObservableProperty<string> Name { get; }
                IObservableProperty<IGraphics.Types.Rect> Bounds { get; }
                IObservableProperty<double> Rotation { get; }
                IObservableProperty<double> Opacity { get; }
                IObservableProperty<bool> Locked { get; }
                IObservableProperty<bool> AspectRatioLocked { get; }
                IComplexObservableProperty<IGraphics.Types.IPath> Path { get; }
                IComplexObservableProperty<IGraphics.Types.IFill> Fill { get; }
                IComplexObservableProperty<IGraphics.Types.IStroke> Stroke { get; }
                IComplexObservableProperty<IGraphics.Types.IShadow> Shadow { get; }
                IComplexObservableProperty<IGraphics.Types.IFeather> Feather { get; }
                IComplexObservableProperty<IGraphics.Types.IText> Text { get; }
                IObservableProperty<IGraphics.Types.IElement.Types.FlipMode> FlipMode { get; }
                IObservableProperty<bool> Hidden { get; }
                IComplexObservableProperty<IGraphics.Types.IElement.Types.IMask> Mask { get; }

                public partial class Types
                {
                    /// <summary>
                    /// Both is 3, the sum of Vertical (1) and Horizontal (2); the values are stored
                    /// in the document, so they must not be renumbered.
                    /// </summary>
                    public enum FlipMode
                    {
                        None = 0,
                        Vertical = 1,
                        Horizontal = 2,
                        Both = 3,
                    }

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IGraphics.Types.StrokeTextAndBackgroundEffects.cs
                    internal class MaskFactory : IUnionValueFactory<IGraphics.Types.IElement.Types.IMask>
                    {
                        public IGraphics.Types.IElement.Types.IMask CreateInstance(LoroMap map)
                        {
                            // Text_line_mask__14 is the only known mask kind; any other tag, or
                            // none, gives null.
                            return map.Get("__tag").ToStringValue() switch
                            {
                                "text_line_mask__14" => new IGraphics.Types.IElement.Types.IMask.TextLineMask(map),
                                _ => default,
                            };
                        }

                        public string SelectionKey { get; } = "__tag";

                        public IGraphics.Types.IElement.Types.IMask CreateDefault(LoroMap map)
                        {
                            // The default mask writes its tag into the supplied map, so a later
                            // CreateInstance on that map returns a TextLineMask again.
                            map.Insert("__tag", "text_line_mask__14".ToLoroValueLike());
                            return new IGraphics.Types.IElement.Types.IMask.TextLineMask(map);
                        }
                    }
#endif

                    public partial interface IMask : IEntity, IDisposable
                    {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Graphics.Types.cs
                        internal class TextLineMask : IGraphics.Types.IElement.Types.IMask.ITextLineMask
                        {
                            private LoroMap _map;
                            private ComplexObservableProperty<IGraphics.Types.IText.Types.ILineFillMask> _TextLineMask_;

                            public LoroMap LoroMap { get { return _map; } }

                            public void UpdateMap(LoroMap value)
                            {
                                _map = value;
                                _TextLineMask_.UpdateMap(_map);
                            }

                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;
                                _TextLineMask_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            private static LoroMap InitializeMap()
                            {
                                var map = new LoroMap();
                                map.Insert("__tag", "text_line_mask__14".ToLoroValueLike());
                                return map;
                            }

                            public TextLineMask() : this(InitializeMap())
                            {
                            }

                            public TextLineMask(LoroMap values)
                            {
                                _map = values;
                                // The payload key equals the tag value "text_line_mask__14"; the
                                // tag written in InitializeMap and in MaskFactory must match it.
                                _TextLineMask_ = new ComplexObservableProperty<IGraphics.Types.IText.Types.ILineFillMask>("text_line_mask__14", LoroMap, new EntityFactory());
                            }

                            public void Dispose()
                            {
                                _TextLineMask_.Dispose();

                                LoroMap.Dispose();
                            }

                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                _TextLineMask_.OnDiff(path, diff);
                            }

                            public void RegisterLinkedDisposable(IDisposable disposable)
                            {
                                // Registration goes to the mask payload, so the disposable's
                                // lifetime follows that payload rather than this wrapper.
                                _TextLineMask_.Value.RegisterLinkedDisposable(disposable);
                            }

                            public IObservable<Unit> WhenChangeHappens => _TextLineMask_.WhenChangeHappens;
                            public IObservable<IGraphics.Types.IText.Types.ILineFillMask> WhenValueChanges => _TextLineMask_.WhenValueChanges;
                            public IGraphics.Types.IText.Types.ILineFillMask Value => _TextLineMask_.Value;

                            public void Set(IGraphics.Types.IText.Types.ILineFillMask value) => _TextLineMask_.Set(value);
                        }
#endif
                    }
                }
            }

            public partial interface IFeather : IEntity, IDisposable
            {
                IObservableProperty<IGraphics.Types.IFeather.Types.Style> Style { get; }
                IObservableProperty<double> Radius { get; }
                IObservableProperty<bool> Enable { get; }

                public partial class Types
                {
                    /// <summary>
                    /// These numbers may be stored in documents; reordering or renumbering changes
                    /// how existing feathers read back.
                    /// </summary>
                    public enum Style
                    {
                        Inside = 0,
                        Center = 1,
                        Outside = 2,
                    }
                }
            }

            public partial interface IFill : IEntity, IDisposable
            {
                IObservableProperty<bool> Enable { get; }
                IComplexObservableProperty<IGraphics.Types.IFill.Types.IFillType> FillType { get; }

                public partial class Types
                {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Types.Graphics.cs
                    internal class FillTypeFactory : IUnionValueFactory<IGraphics.Types.IFill.Types.IFillType>
                    {
                        public IGraphics.Types.IFill.Types.IFillType CreateInstance(LoroMap map)
                        {
                            // Four tags are recognised; any other or missing tag gives null, so a
                            // fill read from a document written with an unknown kind has no
                            // FillType instance.
                            return map.Get("__tag").ToStringValue() switch
                            {
                                "color__1" => new IGraphics.Types.IFill.Types.IFillType.Color(map),
                                "gradient__2" => new IGraphics.Types.IFill.Types.IFillType.Gradient(map),
                                "media__3" => new IGraphics.Types.IFill.Types.IFillType.Media(map),
                                "backgroundEffect__5" => new IGraphics.Types.IFill.Types.IFillType.BackgroundEffect(map),
                                _ => default,
                            };
                        }

                        public string SelectionKey { get; } = "__tag";

                        public IGraphics.Types.IFill.Types.IFillType CreateDefault(LoroMap map)
                        {
                            // New fills default to a solid colour: the tag is written into the map
                            // before the Color wrapper is created over it.
                            map.Insert("__tag", "color__1".ToLoroValueLike());
                            return new IGraphics.Types.IFill.Types.IFillType.Color(map);
                        }
                    }
#endif

                    public partial interface IFillType : IEntity, IDisposable
                    {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Graphics.Types.cs
                        internal class Color : IGraphics.Types.IFill.Types.IFillType.IColor
                        {
                            private LoroMap _map;
                            private AtomicObservableProperty<Pro.Entity.Color> _Color_;

                            public LoroMap LoroMap { get { return _map; } }

                            public void UpdateMap(LoroMap value)
                            {
                                _map = value;
                                _Color_.UpdateMap(_map);
                            }

                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;
                                _Color_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            private static LoroMap InitializeMap()
                            {
                                var map = new LoroMap();
                                map.Insert("__tag", "color__1".ToLoroValueLike());
                                return map;
                            }

                            public Color() : this(InitializeMap())
                            {
                            }

                            /// <summary>
                            /// Color is stored as an atomic value with no child entity to forward
                            /// to, so this variant keeps its own list of linked disposables.
                            /// </summary>
                            private CompositeDisposable _linkedDisposables = new CompositeDisposable();

                            public Color(LoroMap values)
                            {
                                _map = values;
                                // The colour is kept under the key "color__1", the same string as
                                // the tag; ColorExtension converts between the stored form and
                                // Pro.Entity.Color.
                                _Color_ = new AtomicObservableProperty<Pro.Entity.Color>("color__1", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize);
                            }

                            public void Dispose()
                            {
                                _Color_.Dispose();

                                LoroMap.Dispose();
                                // Linked disposables are released last, after the property and the
                                // map.
                                _linkedDisposables.Dispose();
                            }

                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                _Color_.OnDiff(path, diff);
                            }

                            public void RegisterLinkedDisposable(IDisposable disposable)
                            {
                                // Unlike the complex variants, registration stays on this wrapper
                                // and is released when it is disposed.
                                _linkedDisposables.Add(disposable);
                            }

                            public IObservable<Unit> WhenChangeHappens => _Color_.WhenChangeHappens;
                            public IObservable<Pro.Entity.Color> WhenValueChanges => _Color_.WhenValueChanges;
                            public Pro.Entity.Color Value => _Color_.Value;

                            public void Set(Pro.Entity.Color value) => _Color_.Set(value);
                        }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Graphics.Types.cs
                        internal class Gradient : IGraphics.Types.IFill.Types.IFillType.IGradient
                        {
                            private LoroMap _map;
                            private ComplexObservableProperty<IGraphics.Types.IGradient> _Gradient_;

                            public LoroMap LoroMap { get { return _map; } }

                            public void UpdateMap(LoroMap value)
                            {
                                _map = value;
                                _Gradient_.UpdateMap(_map);
                            }

                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;
                                _Gradient_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            private static LoroMap InitializeMap()
                            {
                                var map = new LoroMap();
                                map.Insert("__tag", "gradient__2".ToLoroValueLike());
                                return map;
                            }

                            public Gradient() : this(InitializeMap())
                            {
                            }

                            public Gradient(LoroMap values)
                            {
                                _map = values;
                                // The payload key "gradient__2" equals the tag value; the gradient
                                // entity is built by EntityFactory from the map under that key.
                                _Gradient_ = new ComplexObservableProperty<IGraphics.Types.IGradient>("gradient__2", LoroMap, new EntityFactory());
                            }

                            public void Dispose()
                            {
                                _Gradient_.Dispose();

                                LoroMap.Dispose();
                            }

                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                _Gradient_.OnDiff(path, diff);
                            }

                            public void RegisterLinkedDisposable(IDisposable disposable)
                            {
                                // Forwarded to the gradient value, so the disposable lives as long
                                // as that value does.
                                _Gradient_.Value.RegisterLinkedDisposable(disposable);
                            }

                            public IObservable<Unit> WhenChangeHappens => _Gradient_.WhenChangeHappens;
                            public IObservable<IGraphics.Types.IGradient> WhenValueChanges => _Gradient_.WhenValueChanges;
                            public IGraphics.Types.IGradient Value => _Gradient_.Value;

                            public void Set(IGraphics.Types.IGradient value) => _Gradient_.Set(value);
                        }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Graphics.Types.cs
                        internal class Media : IGraphics.Types.IFill.Types.IFillType.IMedia
                        {
                            private LoroMap _map;
                            private ComplexObservableProperty<Pro.Entity.IMedia> _Media_;

                            public LoroMap LoroMap { get { return _map; } }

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
                                var map = new LoroMap();
                                map.Insert("__tag", "media__3".ToLoroValueLike());
                                return map;
                            }

                            public Media() : this(InitializeMap())
                            {
                            }

                            public Media(LoroMap values)
                            {
                                _map = values;
                                // The payload key "media__3" equals the tag value written in
                                // InitializeMap and checked by FillTypeFactory.
                                _Media_ = new ComplexObservableProperty<Pro.Entity.IMedia>("media__3", LoroMap, new EntityFactory());
                            }

                            public void Dispose()
                            {
                                _Media_.Dispose();

                                LoroMap.Dispose();
                            }

                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                _Media_.OnDiff(path, diff);
                            }

                            public void RegisterLinkedDisposable(IDisposable disposable)
                            {
                                // Forwarded to the media value; replacing the value leaves the
                                // registration on the old one.
                                _Media_.Value.RegisterLinkedDisposable(disposable);
                            }

                            public IObservable<Unit> WhenChangeHappens => _Media_.WhenChangeHappens;
                            public IObservable<Pro.Entity.IMedia> WhenValueChanges => _Media_.WhenValueChanges;
                            public Pro.Entity.IMedia Value => _Media_.Value;

                            public void Set(Pro.Entity.IMedia value) => _Media_.Set(value);
                        }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IGraphics.Types.FillTypeCasesAndShapeTypes.cs
                        internal class BackgroundEffect : IGraphics.Types.IFill.Types.IFillType.IBackgroundEffect
                        {
                            private LoroMap _map;
                            private ComplexObservableProperty<IGraphics.Types.IBackgroundEffect> _BackgroundEffect_;

                            public LoroMap LoroMap { get { return _map; } }

                            public void UpdateMap(LoroMap value)
                            {
                                _map = value;
                                _BackgroundEffect_.UpdateMap(_map);
                            }

                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;
                                _BackgroundEffect_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            private static LoroMap InitializeMap()
                            {
                                var map = new LoroMap();
                                map.Insert("__tag", "backgroundEffect__5".ToLoroValueLike());
                                return map;
                            }

                            public BackgroundEffect() : this(InitializeMap())
                            {
                            }

                            public BackgroundEffect(LoroMap values)
                            {
                                _map = values;
                                // The payload key "backgroundEffect__5" equals the tag value; the
                                // three places using it must stay in step.
                                _BackgroundEffect_ = new ComplexObservableProperty<IGraphics.Types.IBackgroundEffect>("backgroundEffect__5", LoroMap, new EntityFactory());
                            }

                            public void Dispose()
                            {
                                _BackgroundEffect_.Dispose();

                                LoroMap.Dispose();
                            }

                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                _BackgroundEffect_.OnDiff(path, diff);
                            }

                            public void RegisterLinkedDisposable(IDisposable disposable)
                            {
                                // Forwarded to the background effect value, whose lifetime then
                                // governs the disposable.
                                _BackgroundEffect_.Value.RegisterLinkedDisposable(disposable);
                            }

                            public IObservable<Unit> WhenChangeHappens => _BackgroundEffect_.WhenChangeHappens;
                            public IObservable<IGraphics.Types.IBackgroundEffect> WhenValueChanges => _BackgroundEffect_.WhenValueChanges;
                            public IGraphics.Types.IBackgroundEffect Value => _BackgroundEffect_.Value;

                            public void Set(IGraphics.Types.IBackgroundEffect value) => _BackgroundEffect_.Set(value);
                        }
#endif
                    }
                }
            }
#region IGradient
            public partial interface IGradient : IEntity, IDisposable
            {
                IObservableProperty<IGraphics.Types.IGradient.Types.Type> Type { get; }
                IObservableProperty<double> Angle { get; }
                IObservableProperty<double> Length { get; }
                IComplexCollection<IGraphics.Types.IGradient.Types.IColorStop> Stops { get; }

                public partial class Types
                {
                    internal sealed partial class ColorStop : IGraphics.Types.IGradient.Types.IColorStop
                    {
                        private LoroMap _map;
                        private CompositeDisposable _linkedDisposables;
                        private AtomicObservableProperty<Color> Color_;
                        private DoubleObservableProperty Position_;
                        private DoubleObservableProperty BlendPoint_;

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Types.Graphics.cs
                        public LoroMap LoroMap
                        {
                            get { return _map; }
                        }
#endif
                    }
                }
            }

#endregion //IGradient
        }
    }
}
