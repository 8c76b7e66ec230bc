/*
 * Holds one capitalization setting, an enum value kept in a LoroMap, and passes every read, write,
 * change stream and diff to a single EnumObservableProperty. The wrapper owns whichever map it
 * currently holds. Each of the three map-swapping methods installs the new map, hands it to the
 * property, and then disposes the old map unless the same instance was passed again. A new
 * instance builds a map tagged "capitalization", while the full constructor adopts a given map and
 * an optional parent that Connect can attach later. Linked disposables sit in a
 * CompositeDisposable, and Dispose frees those first, then the property, then the map.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface
    IGraphics
{
    public partial class
        Types
    {
        public partial interface
            IText
        {
            public partial class
                Types
            {
                public partial interface
                    IAttributes
                {
                    public partial class
                        Types
                    {
                        public partial interface
                            ICustomAttribute
                        {
                            public partial class
                                Types
                            {
                                public partial interface
                                    IAttribute
                                {
                                    internal partial class Capitalization : IDisposable
                                    {
                                        public LoroMap LoroMap => _map;

                                        /// <summary>
                                        /// The property is moved onto the new map before the old
                                        /// one is disposed, so it is never left pointing at a freed
                                        /// map. If the current map is passed again, disposal is
                                        /// skipped; otherwise both the wrapper and the property
                                        /// would sit on a dead map.
                                        /// </summary>
                                        public void UpdateMap(LoroMap value)
                                        {
                                            var previous = _map;
                                            _map = value;
                                            _Capitalization_.UpdateMap(_map);
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        /// <summary>
                                        /// Uses the same swap-then-dispose order as UpdateMap but
                                        /// calls the property's UpdateMapOnInternalMapUpdate, and
                                        /// the caller picks which path applies. In either case this
                                        /// wrapper takes ownership of value and frees it on the
                                        /// next swap or on Dispose.
                                        /// </summary>
                                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                        {
                                            var previous = _map;
                                            _map = value;
                                            _Capitalization_.UpdateMapOnInternalMapUpdate(_map);
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        /// <summary>
                                        /// Makes value the backing map through the property's
                                        /// WriteInto, then disposes the previous map unless it is
                                        /// the very object passed in.
                                        /// </summary>
                                        public void WriteInto(LoroMap value)
                                        {
                                            var previous = _map;
                                            _map = value;
                                            _Capitalization_.WriteInto(_map);
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        /// <summary>
                                        /// The new map holds only "__tag" set to "capitalization",
                                        /// the same string the constructor later gives the
                                        /// property. The two-argument constructor uses it.
                                        /// </summary>
                                        private static LoroMap InitializeMap()
                                        {
                                            var map = new LoroMap();
                                            map.Insert("__tag", "capitalization".ToLoroValueLike());
                                            return map;
                                        }

                                        /// <summary>
                                        /// Used for a brand-new attribute: it chains to the full
                                        /// constructor with a freshly tagged map and leaves the
                                        /// parent null.
                                        /// </summary>
                                        public Capitalization(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                                            : this(valuesFactory, scheduler, InitializeMap())
                                        {
                                        }

                                        /// <summary>
                                        /// The given map becomes the backing map, and from then on
                                        /// this wrapper disposes it, either in Dispose or when a
                                        /// later swap replaces it. The parent may be null here and
                                        /// attached afterwards through Connect.
                                        /// </summary>
                                        public Capitalization(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)
                                        {
                                            _linkedDisposables = new CompositeDisposable();
                                            _valuesFactory = valuesFactory;
                                            _scheduler = scheduler;
                                            _map = values;
                                            // _map must already be set on the line above, because
                                            // LoroMap is only a getter for _map. Swapping the two
                                            // lines would give the property whatever _map held
                                            // before.
                                            _Capitalization_ = new EnumObservableProperty<IAttributes.Types.Capitalization>("capitalization", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                        }

                                        public void Connect(IParent parent)
                                        {
                                            _Capitalization_.Connect(parent);
                                        }

                                        /// <summary>
                                        /// Teardown runs from the outside in: registered helpers
                                        /// first, then the property, and last the map the property
                                        /// was built over.
                                        /// </summary>
                                        public void Dispose()
                                        {
                                            _linkedDisposables.Dispose();
                                            _Capitalization_.Dispose();
                                            LoroMap.Dispose();
                                        }

                                        /// <summary>
                                        /// With a single property there is no path to match, so
                                        /// every diff is passed on unchanged.
                                        /// </summary>
                                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                        {
                                            _Capitalization_.OnDiff(path, diff);
                                        }

                                        /// <summary>
                                        /// When reusable is true, Clear disposes every registered
                                        /// item but keeps the composite open for new ones. When it
                                        /// is false, the composite itself is disposed, and Rx then
                                        /// disposes any item added afterwards as soon as it
                                        /// arrives.
                                        /// </summary>
                                        public void ReleaseLinkedDisposables(bool reusable)
                                        {
                                            if (reusable)
                                            {
                                                _linkedDisposables.Clear();
                                                return;
                                            }
                                            _linkedDisposables.Dispose();
                                        }

                                        /// <summary>
                                        /// Registrations go into the same composite that
                                        /// ReleaseLinkedDisposables and Dispose empty.
                                        /// </summary>
                                        public IDisposable RegisterLinkedDisposable(IDisposable disposable) =>
                                            LinkedDisposableEntry.Register(_linkedDisposables, disposable);

                                        public IObservable<Unit> WhenChangeHappens => _Capitalization_.WhenChangeHappens;

                                        public void AttachChangeSink(IChangeSink sink, string name)
                                        {
                                            _Capitalization_.AttachChangeSink(sink, name);
                                        }

                                        /// <summary>
                                        /// Skip(1) works per subscription, so each subscriber loses
                                        /// its own first notification from WhenChangeHappens and
                                        /// gets every later one as "Value", the only field here.
                                        /// For example, three notifications give two "Value"
                                        /// strings.
                                        /// </summary>
                                        public IObservable<string> WhenFieldChanges =>
                                            _Capitalization_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                                        /// <summary>
                                        /// Unlike WhenFieldChanges, this stream is passed through
                                        /// with nothing skipped.
                                        /// </summary>
                                        public IObservable<IAttributes.Types.Capitalization> WhenValueChanges => _Capitalization_.WhenValueChanges;

                                        public IAttributes.Types.Capitalization Value => _Capitalization_.Value;

                                        /// <summary>
                                        /// The wrapper adds nothing around the call; the scheduler
                                        /// and error reporter passed at construction belong to the
                                        /// property.
                                        /// </summary>
                                        public void Set(IAttributes.Types.Capitalization value)
                                        {
                                            _Capitalization_.Set(value);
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
