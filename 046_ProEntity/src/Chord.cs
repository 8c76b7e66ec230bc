/*
 * Keeps the chord attribute, a single string, inside a LoroMap and routes every read, write,
 * subscription and diff to one StringObservableProperty. The class owns the map it currently
 * holds. The swap methods point the property at a new map and then dispose the old one, and
 * Dispose frees the last map after the property. A fresh instance gets a map tagged "chord", while
 * the four-argument constructor adopts an existing map and an optional parent that Connect can
 * supply later. Helper disposables are gathered in a CompositeDisposable, so they can be released
 * either keeping it usable or for good.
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
                                    internal partial class Chord : IDisposable
                                    {
                                        public LoroMap LoroMap => _map;

                                        /// <summary>
                                        /// The new map is stored and handed to the property first,
                                        /// and only then is the previous map disposed; the reverse
                                        /// order would leave the property pointing at a disposed
                                        /// map in between. Passing the current instance again
                                        /// causes no disposal.
                                        /// </summary>
                                        public void UpdateMap(LoroMap value)
                                        {
                                            var previous = _map;
                                            _map = value;
                                            _Chord_.UpdateMap(_map);
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        /// <summary>
                                        /// Same order as UpdateMap, but through the property's
                                        /// UpdateMapOnInternalMapUpdate variant, which the caller
                                        /// chooses. After the call this wrapper owns value.
                                        /// </summary>
                                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                        {
                                            var previous = _map;
                                            _map = value;
                                            _Chord_.UpdateMapOnInternalMapUpdate(_map);
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        /// <summary>
                                        /// WriteInto also adopts value as the backing map, so when
                                        /// it returns the previous map has been disposed unless
                                        /// value is that same object.
                                        /// </summary>
                                        public void WriteInto(LoroMap value)
                                        {
                                            var previous = _map;
                                            _map = value;
                                            _Chord_.WriteInto(_map);
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        /// <summary>
                                        /// A new chord map starts with a single entry, "__tag" set
                                        /// to "chord", which is the same string later given to the
                                        /// property.
                                        /// </summary>
                                        private static LoroMap InitializeMap()
                                        {
                                            var map = new LoroMap();
                                            map.Insert("__tag", "chord".ToLoroValueLike());
                                            return map;
                                        }

                                        /// <summary>
                                        /// Starts from a freshly tagged map with no parent, so
                                        /// Connect is the only way to attach one to such an
                                        /// instance.
                                        /// </summary>
                                        public Chord(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                                            : this(valuesFactory, scheduler, InitializeMap())
                                        {
                                        }

                                        /// <summary>
                                        /// The caller's map becomes the backing map, and this
                                        /// wrapper disposes it later, in Dispose or when a swap
                                        /// replaces it.
                                        /// </summary>
                                        public Chord(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)
                                        {
                                            _linkedDisposables = new CompositeDisposable();
                                            _valuesFactory = valuesFactory;
                                            _scheduler = scheduler;
                                            _map = values;
                                            // This depends on _map being assigned on the line
                                            // above, because LoroMap just returns _map.
                                            _Chord_ = new StringObservableProperty("chord", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                        }

                                        public void Connect(IParent parent)
                                        {
                                            _Chord_.Connect(parent);
                                        }

                                        /// <summary>
                                        /// Order matters: registered helpers go first, then the
                                        /// property, and the map the property reads from is freed
                                        /// last.
                                        /// </summary>
                                        public void Dispose()
                                        {
                                            _linkedDisposables.Dispose();
                                            _Chord_.Dispose();
                                            LoroMap.Dispose();
                                        }

                                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                        {
                                            _Chord_.OnDiff(path, diff);
                                        }

                                        /// <summary>
                                        /// If reusable is true, Clear disposes the current entries
                                        /// and leaves the composite accepting new ones. If it is
                                        /// false, the composite is disposed, and Rx then disposes
                                        /// any item added later straight away.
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
                                        /// Every registration lands in the composite emptied by
                                        /// ReleaseLinkedDisposables and by Dispose.
                                        /// </summary>
                                        public IDisposable RegisterLinkedDisposable(IDisposable disposable) =>
                                            LinkedDisposableEntry.Register(_linkedDisposables, disposable);

                                        public IObservable<Unit> WhenChangeHappens => _Chord_.WhenChangeHappens;

                                        public void AttachChangeSink(IChangeSink sink, string name)
                                        {
                                            _Chord_.AttachChangeSink(sink, name);
                                        }

                                        /// <summary>
                                        /// Each subscriber misses its own first change
                                        /// notification, and every later one becomes the string
                                        /// "Value". For instance, two notifications produce a
                                        /// single "Value".
                                        /// </summary>
                                        public IObservable<string> WhenFieldChanges =>
                                            _Chord_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                                        /// <summary>
                                        /// Value changes are forwarded as they come, without the
                                        /// skip used for WhenFieldChanges.
                                        /// </summary>
                                        public IObservable<string> WhenValueChanges => _Chord_.WhenValueChanges;

                                        public string Value => _Chord_.Value;

                                        /// <summary>
                                        /// The string goes to the property untouched; this wrapper
                                        /// does no checking of its own.
                                        /// </summary>
                                        public void Set(string value)
                                        {
                                            _Chord_.Set(value);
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
