/*
 * Keeps one boolean attribute, whether to preserve the foreground color, in a LoroMap and forwards
 * reads, writes, change streams and diffs to a single BoolObservableProperty. The wrapper owns its
 * current map. Any of the three swap methods hands a new map to the property and then disposes the
 * old map, except when the same instance is given again. Construction either makes a map tagged
 * "should_preserve_foreground_color" or adopts one from the caller, and the parent can come at
 * construction or later through Connect. Linked disposables collected in a CompositeDisposable are
 * freed ahead of the property and the map on Dispose.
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
                                    internal partial class ShouldPreserveForegroundColor : IDisposable
                                    {
                                        public LoroMap LoroMap => _map;

                                        /// <summary>
                                        /// The property must move to the new map before the
                                        /// previous one is disposed; in the reverse order it would
                                        /// briefly reference a freed map. If the same map comes in
                                        /// again, it is not disposed.
                                        /// </summary>
                                        public void UpdateMap(LoroMap value)
                                        {
                                            var previous = _map;
                                            _map = value;
                                            _ShouldPreserveForegroundColor_.UpdateMap(_map);
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        /// <summary>
                                        /// The swap order is the same, but the property is told
                                        /// through UpdateMapOnInternalMapUpdate; the caller picks
                                        /// the path. The wrapper then owns value.
                                        /// </summary>
                                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                        {
                                            var previous = _map;
                                            _map = value;
                                            _ShouldPreserveForegroundColor_.UpdateMapOnInternalMapUpdate(_map);
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        /// <summary>
                                        /// WriteInto puts this attribute's state into value, which
                                        /// becomes the backing map; the previous map is disposed
                                        /// unless it is the same object.
                                        /// </summary>
                                        public void WriteInto(LoroMap value)
                                        {
                                            var previous = _map;
                                            _map = value;
                                            _ShouldPreserveForegroundColor_.WriteInto(_map);
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        /// <summary>
                                        /// Returns a map whose single entry is "__tag" =
                                        /// "should_preserve_foreground_color", the string the
                                        /// constructor also gives the property.
                                        /// </summary>
                                        private static LoroMap InitializeMap()
                                        {
                                            var map = new LoroMap();
                                            map.Insert("__tag", "should_preserve_foreground_color".ToLoroValueLike());
                                            return map;
                                        }

                                        /// <summary>
                                        /// For a newly created attribute: it gets a fresh tagged
                                        /// map, and the parent stays null until Connect.
                                        /// </summary>
                                        public ShouldPreserveForegroundColor(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                                            : this(valuesFactory, scheduler, InitializeMap())
                                        {
                                        }

                                        /// <summary>
                                        /// The passed map becomes owned by this wrapper and is
                                        /// disposed by Dispose or by a later swap. The parent may
                                        /// be null.
                                        /// </summary>
                                        public ShouldPreserveForegroundColor(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)
                                        {
                                            _linkedDisposables = new CompositeDisposable();
                                            _valuesFactory = valuesFactory;
                                            _scheduler = scheduler;
                                            _map = values;
                                            // _map is set on the line before because LoroMap just
                                            // reads _map; in the other order the property would
                                            // receive the field's earlier contents.
                                            _ShouldPreserveForegroundColor_ = new BoolObservableProperty("should_preserve_foreground_color", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                        }

                                        public void Connect(IParent parent)
                                        {
                                            _ShouldPreserveForegroundColor_.Connect(parent);
                                        }

                                        /// <summary>
                                        /// Registered helpers are freed first, then the property,
                                        /// and finally the map the property depends on.
                                        /// </summary>
                                        public void Dispose()
                                        {
                                            _linkedDisposables.Dispose();
                                            _ShouldPreserveForegroundColor_.Dispose();
                                            LoroMap.Dispose();
                                        }

                                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                        {
                                            _ShouldPreserveForegroundColor_.OnDiff(path, diff);
                                        }

                                        /// <summary>
                                        /// Clear, used when reusable is true, disposes the current
                                        /// items but keeps the composite open. Dispose, used
                                        /// otherwise, closes it, and Rx then disposes later
                                        /// additions as they are added.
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
                                        /// Everything registered here is freed by
                                        /// ReleaseLinkedDisposables or Dispose through this one
                                        /// composite.
                                        /// </summary>
                                        public IDisposable RegisterLinkedDisposable(IDisposable disposable) =>
                                            LinkedDisposableEntry.Register(_linkedDisposables, disposable);

                                        public IObservable<Unit> WhenChangeHappens => _ShouldPreserveForegroundColor_.WhenChangeHappens;

                                        public void AttachChangeSink(IChangeSink sink, string name)
                                        {
                                            _ShouldPreserveForegroundColor_.AttachChangeSink(sink, name);
                                        }

                                        /// <summary>
                                        /// Per subscription, the first notification is discarded
                                        /// and each later one is reported as "Value", the only
                                        /// field. So two notifications give one "Value".
                                        /// </summary>
                                        public IObservable<string> WhenFieldChanges =>
                                            _ShouldPreserveForegroundColor_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                                        /// <summary>
                                        /// Forwarded directly; nothing is skipped, unlike
                                        /// WhenFieldChanges.
                                        /// </summary>
                                        public IObservable<bool> WhenValueChanges => _ShouldPreserveForegroundColor_.WhenValueChanges;

                                        public bool Value => _ShouldPreserveForegroundColor_.Value;

                                        /// <summary>
                                        /// The flag goes to the property unchanged; this class adds
                                        /// no logic of its own.
                                        /// </summary>
                                        public void Set(bool value)
                                        {
                                            _ShouldPreserveForegroundColor_.Set(value);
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
