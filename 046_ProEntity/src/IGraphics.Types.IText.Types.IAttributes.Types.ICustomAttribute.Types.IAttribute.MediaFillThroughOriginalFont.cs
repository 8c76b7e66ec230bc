using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Common;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IGraphics : IDisposable
{
    public partial class Types
    {
        public partial interface IText : IDisposable
        {
            public partial class Types
            {
                public partial interface IAttributes : IDisposable
                {
                    public partial class Types
                    {
                        public partial interface ICustomAttribute : IDisposable
                        {
                            public partial class Types
                            {
                                public partial interface IAttribute : IDisposable
                                {
                                    /// <summary>
                                    /// The <see cref="IAttribute"/> that stores the cut-out fill value.
                                    /// </summary>
                                    internal partial class CutOutFill : IDisposable
                                    {
                                        public void ReleaseLinkedDisposables(bool reusable)
                                        {
                                            // Release is left to the property, since this
                                            // attribute keeps no composite of its own, unlike
                                            // OriginalFont.
                                            _CutOutFill_.ReleaseLinkedDisposables(reusable);
                                        }

                                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                        {
                                            // Forwards to the current value, as MediaFill does; a
                                            // null Value throws NullReferenceException, and a
                                            // value replaced later keeps what was registered on
                                            // it.
                                            return _CutOutFill_.Value.RegisterLinkedDisposable(disposable);
                                        }

                                        public IObservable<Unit> WhenChangeHappens => _CutOutFill_.WhenChangeHappens;

                                        public void AttachChangeSink(IChangeSink sink, string name)
                                        {
                                            _CutOutFill_.AttachChangeSink(sink, name);
                                        }

                                        /// <summary>
                                        /// Skip(1) drops the first signal from WhenChangeHappens.
                                        /// Every later one is reported as "Value".
                                        /// </summary>
                                        public IObservable<string> WhenFieldChanges =>
                                            _CutOutFill_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                                        public IObservable<IGraphics.Types.IText.Types.ICutOutFill> WhenValueChanges => _CutOutFill_.WhenValueChanges;

                                        public IGraphics.Types.IText.Types.ICutOutFill Value => _CutOutFill_.Value;

                                        public void Set(IGraphics.Types.IText.Types.ICutOutFill value)
                                        {
                                            _CutOutFill_.Set(value);
                                        }
                                    }


                                    /// <summary>
                                    /// The <see cref="IAttribute"/> that stores the media fill value.
                                    /// </summary>
                                    internal partial class MediaFill : IDisposable
                                    {
                                        public LoroMap LoroMap => _map;

                                        public void UpdateMap(LoroMap value)
                                        {
                                            // Store the new map before delegating so that LoroMap,
                                            // which reads _map, already returns it while the
                                            // property rebinds. The old map is disposed only after
                                            // the property has moved over, and only when it is a
                                            // different instance, because passing the current map
                                            // again must not dispose the map still in use.
                                            LoroMap previous = _map;
                                            _map = value;
                                            _MediaFill_.UpdateMap(_map);
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                        {
                                            // Same swap-then-dispose order as UpdateMap; only the
                                            // property call differs.
                                            LoroMap previous = _map;
                                            _map = value;
                                            _MediaFill_.UpdateMapOnInternalMapUpdate(_map);
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        public void WriteInto(LoroMap value)
                                        {
                                            // Same swap-then-dispose order as UpdateMap, so after
                                            // this call the instance owns the target map and
                                            // disposes it in Dispose.
                                            LoroMap previous = _map;
                                            _map = value;
                                            _MediaFill_.WriteInto(_map);
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        /// <summary>
                                        /// A fresh map gets a "__tag" entry holding the same name
                                        /// the property is registered under.
                                        /// </summary>
                                        private static LoroMap InitializeMap()
                                        {
                                            LoroMap map = new LoroMap();
                                            map.Insert("__tag", StringExtensions.ToLoroValueLike("media_fill"));
                                            return map;
                                        }

                                        /// <summary>
                                        /// Creates an instance with its own freshly tagged map and
                                        /// no parent. Connect can attach a parent later.
                                        /// </summary>
                                        public MediaFill(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                                            : this(valuesFactory, scheduler, InitializeMap(), null)
                                        {
                                        }

                                        /// <summary>
                                        /// The instance takes ownership of values. Dispose and any
                                        /// later map swap dispose it, so callers must not dispose
                                        /// it themselves.
                                        /// </summary>
                                        public MediaFill(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)
                                        {
                                            _valuesFactory = valuesFactory;
                                            _scheduler = scheduler;
                                            // _map must be assigned before the property is
                                            // created, because the property receives the map
                                            // through the LoroMap getter.
                                            _map = values;
                                            // valuesFactory must implement
                                            // IInternalValueFactory<IMediaFill>. Otherwise the
                                            // cast throws InvalidCastException and no instance is
                                            // created.
                                            _MediaFill_ = new ComplexObservableProperty<IGraphics.Types.IText.Types.IMediaFill>("media_fill", LoroMap, (IInternalValueFactory<IGraphics.Types.IText.Types.IMediaFill>)_valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                                        }

                                        public void Connect(IParent parent)
                                        {
                                            _MediaFill_.Connect(parent);
                                        }

                                        public void Dispose()
                                        {
                                            // The property is disposed before the map it was built
                                            // on. The map disposed is the one held now, after any
                                            // swap.
                                            _MediaFill_.Dispose();
                                            LoroMap.Dispose();
                                        }

                                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                        {
                                            _MediaFill_.OnDiff(path, diff);
                                        }

                                        public void ReleaseLinkedDisposables(bool reusable)
                                        {
                                            _MediaFill_.ReleaseLinkedDisposables(reusable);
                                        }

                                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                        {
                                            // The registration goes to the current value, not to
                                            // this wrapper, so it stays with that value even if
                                            // Set later replaces it. Calling this while Value is
                                            // null throws NullReferenceException.
                                            return _MediaFill_.Value.RegisterLinkedDisposable(disposable);
                                        }

                                        public IObservable<Unit> WhenChangeHappens => _MediaFill_.WhenChangeHappens;

                                        public void AttachChangeSink(IChangeSink sink, string name)
                                        {
                                            _MediaFill_.AttachChangeSink(sink, name);
                                        }

                                        /// <summary>
                                        /// Skip(1) drops the first signal from WhenChangeHappens.
                                        /// Every later signal is reported under the single field
                                        /// name "Value".
                                        /// </summary>
                                        public IObservable<string> WhenFieldChanges =>
                                            _MediaFill_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                                        public IObservable<IGraphics.Types.IText.Types.IMediaFill> WhenValueChanges => _MediaFill_.WhenValueChanges;

                                        public IGraphics.Types.IText.Types.IMediaFill Value => _MediaFill_.Value;

                                        public void Set(IGraphics.Types.IText.Types.IMediaFill value)
                                        {
                                            _MediaFill_.Set(value);
                                        }
                                    }


                                    /// <summary>
                                    /// The <see cref="IAttribute"/> that stores the background effect value.
                                    /// </summary>
                                    internal partial class BackgroundEffect : IDisposable
                                    {
                                        public LoroMap LoroMap => _map;

                                        public void UpdateMap(LoroMap value)
                                        {
                                            // Same order as in MediaFill: swap _map, rebind the
                                            // property, then dispose the old map only if it is a
                                            // different instance.
                                            LoroMap previous = _map;
                                            _map = value;
                                            _BackgroundEffect_.UpdateMap(_map);
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                        {
                                            LoroMap previous = _map;
                                            _map = value;
                                            _BackgroundEffect_.UpdateMapOnInternalMapUpdate(_map);
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        public void WriteInto(LoroMap value)
                                        {
                                            LoroMap previous = _map;
                                            _map = value;
                                            _BackgroundEffect_.WriteInto(_map);
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        private static LoroMap InitializeMap()
                                        {
                                            LoroMap map = new LoroMap();
                                            map.Insert("__tag", StringExtensions.ToLoroValueLike("background_effect"));
                                            return map;
                                        }

                                        /// <summary>
                                        /// Creates an instance with its own freshly tagged map and
                                        /// no parent. Connect can attach a parent later.
                                        /// </summary>
                                        public BackgroundEffect(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                                            : this(valuesFactory, scheduler, InitializeMap(), null)
                                        {
                                        }

                                        /// <summary>
                                        /// The instance takes ownership of values, which is
                                        /// disposed on Dispose or when a different map replaces it.
                                        /// </summary>
                                        public BackgroundEffect(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)
                                        {
                                            _valuesFactory = valuesFactory;
                                            _scheduler = scheduler;
                                            _map = values;
                                            // valuesFactory must implement
                                            // IInternalValueFactory<IBackgroundEffect>, or the
                                            // cast throws InvalidCastException.
                                            _BackgroundEffect_ = new ComplexObservableProperty<IGraphics.Types.IBackgroundEffect>("background_effect", LoroMap, (IInternalValueFactory<IGraphics.Types.IBackgroundEffect>)_valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                                        }

                                        public void Connect(IParent parent)
                                        {
                                            _BackgroundEffect_.Connect(parent);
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

                                        public void ReleaseLinkedDisposables(bool reusable)
                                        {
                                            _BackgroundEffect_.ReleaseLinkedDisposables(reusable);
                                        }

                                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                        {
                                            return _BackgroundEffect_.Value.RegisterLinkedDisposable(disposable);
                                        }

                                        public IObservable<Unit> WhenChangeHappens => _BackgroundEffect_.WhenChangeHappens;

                                        public void AttachChangeSink(IChangeSink sink, string name)
                                        {
                                            _BackgroundEffect_.AttachChangeSink(sink, name);
                                        }

                                        public IObservable<string> WhenFieldChanges =>
                                            _BackgroundEffect_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                                        public IObservable<IGraphics.Types.IBackgroundEffect> WhenValueChanges => _BackgroundEffect_.WhenValueChanges;

                                        public IGraphics.Types.IBackgroundEffect Value => _BackgroundEffect_.Value;

                                        public void Set(IGraphics.Types.IBackgroundEffect value)
                                        {
                                            _BackgroundEffect_.Set(value);
                                        }
                                    }


                                    /// <summary>
                                    /// The <see cref="IAttribute"/> that stores the original font value.
                                    /// </summary>
                                    internal partial class OriginalFont : IDisposable
                                    {
                                        public LoroMap LoroMap => _map;

                                        public void UpdateMap(LoroMap value)
                                        {
                                            // Same order as in MediaFill: swap _map, rebind the
                                            // property, then dispose the old map only if it is a
                                            // different instance.
                                            LoroMap previous = _map;
                                            _map = value;
                                            _OriginalFont_.UpdateMap(_map);
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                        {
                                            LoroMap previous = _map;
                                            _map = value;
                                            _OriginalFont_.UpdateMapOnInternalMapUpdate(_map);
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        public void WriteInto(LoroMap value)
                                        {
                                            LoroMap previous = _map;
                                            _map = value;
                                            _OriginalFont_.WriteInto(_map);
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        private static LoroMap InitializeMap()
                                        {
                                            LoroMap map = new LoroMap();
                                            map.Insert("__tag", StringExtensions.ToLoroValueLike("original_font"));
                                            return map;
                                        }

                                        /// <summary>
                                        /// Creates an instance with its own freshly tagged map and
                                        /// no parent. Connect can attach a parent later.
                                        /// </summary>
                                        public OriginalFont(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                                            : this(valuesFactory, scheduler, InitializeMap(), null)
                                        {
                                        }

                                        /// <summary>
                                        /// The instance takes ownership of values, which is
                                        /// disposed on Dispose or when a different map replaces it.
                                        /// </summary>
                                        public OriginalFont(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)
                                        {
                                            // Unlike the complex attributes, which forward linked
                                            // disposables to their value, this one collects them
                                            // in its own CompositeDisposable. That composite must
                                            // exist before anything can be registered.
                                            _linkedDisposables = new CompositeDisposable();
                                            _valuesFactory = valuesFactory;
                                            _scheduler = scheduler;
                                            _map = values;
                                            // The font is read from and written to the map through
                                            // FontExtension.Deserialize and
                                            // FontExtension.Serialize. No values factory is
                                            // involved, so valuesFactory is used here only for its
                                            // ErrorReporter.
                                            _OriginalFont_ = new AtomicObservableProperty<Font>("original_font", LoroMap, FontExtension.Deserialize, FontExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
                                        }

                                        public void Connect(IParent parent)
                                        {
                                            _OriginalFont_.Connect(parent);
                                        }

                                        public void Dispose()
                                        {
                                            // Linked disposables go first, then the property, then
                                            // the map that the property was built on.
                                            _linkedDisposables.Dispose();
                                            _OriginalFont_.Dispose();
                                            LoroMap.Dispose();
                                        }

                                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                        {
                                            _OriginalFont_.OnDiff(path, diff);
                                        }

                                        public void ReleaseLinkedDisposables(bool reusable)
                                        {
                                            // Clear disposes the registered items and leaves the
                                            // composite usable for new registrations. Dispose also
                                            // disposes them, and after it CompositeDisposable
                                            // disposes anything added at once.
                                            if (reusable)
                                            {
                                                _linkedDisposables.Clear();
                                            }
                                            else
                                            {
                                                _linkedDisposables.Dispose();
                                            }
                                        }

                                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                        {
                                            // Entries go into the same composite that
                                            // ReleaseLinkedDisposables clears or disposes.
                                            return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                                        }

                                        public IObservable<Unit> WhenChangeHappens => _OriginalFont_.WhenChangeHappens;

                                        public void AttachChangeSink(IChangeSink sink, string name)
                                        {
                                            _OriginalFont_.AttachChangeSink(sink, name);
                                        }

                                        public IObservable<string> WhenFieldChanges =>
                                            _OriginalFont_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                                        public IObservable<Font> WhenValueChanges => _OriginalFont_.WhenValueChanges;

                                        public Font Value => _OriginalFont_.Value;

                                        public void Set(Font value)
                                        {
                                            _OriginalFont_.Set(value);
                                        }
                                    }
                                }


#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.AttributeFactory.cs
                                internal class AttributeFactory
                                {
                                }
#endif
                            }
                        }


                        public partial interface IParagraph : IDisposable
                        {
                            public partial class Types
                            {
                                /// <summary>
                                /// The tab stop of a paragraph.
                                /// </summary>
                                internal sealed partial class TabStop : IDisposable
                                {
                                }


                                public partial interface ITextList : IDisposable
                                {
                                    public partial class Types
                                    {
                                    }
                                }


                                /// <summary>
                                /// The text list of a paragraph.
                                /// </summary>
                                internal sealed partial class TextList : IDisposable
                                {
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
