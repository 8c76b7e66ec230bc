/*
 * Wraps a single double, the font scale factor, stored in a LoroMap, and delegates reads, writes,
 * change streams and diffs to one DoubleObservableProperty. The wrapper owns its current map:
 * UpdateMap, UpdateMapOnInternalMapUpdate and WriteInto each install a new map, hand it to the
 * property, and dispose the old one unless the same instance came back. Instances start either
 * from a fresh map tagged "font_scale_factor" or from a map the caller supplies, with a parent
 * given now or later through Connect. A CompositeDisposable gathers linked disposables, which are
 * released before the property and the map on Dispose.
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
                                    internal partial class FontScaleFactor : IDisposable
                                    {
                                        public LoroMap LoroMap => _map;

                                        /// <summary>
                                        /// The property switches to the new map before the old map
                                        /// is disposed, so it never keeps a reference to a freed
                                        /// map. If the current map is passed back, it is kept
                                        /// alive.
                                        /// </summary>
                                        public void UpdateMap(LoroMap value)
                                        {
                                            var previous = _map;
                                            _map = value;
                                            _FontScaleFactor_.UpdateMap(_map);
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        /// <summary>
                                        /// Follows the UpdateMap sequence but calls
                                        /// UpdateMapOnInternalMapUpdate on the property; the caller
                                        /// decides which of the two fits. Ownership of value passes
                                        /// to this wrapper.
                                        /// </summary>
                                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                        {
                                            var previous = _map;
                                            _map = value;
                                            _FontScaleFactor_.UpdateMapOnInternalMapUpdate(_map);
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        /// <summary>
                                        /// After WriteInto moves the property onto value, the
                                        /// previous map is disposed, unless value is the same
                                        /// instance.
                                        /// </summary>
                                        public void WriteInto(LoroMap value)
                                        {
                                            var previous = _map;
                                            _map = value;
                                            _FontScaleFactor_.WriteInto(_map);
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        /// <summary>
                                        /// Returns a map whose only entry is "__tag" =
                                        /// "font_scale_factor", matching the string the constructor
                                        /// gives the property.
                                        /// </summary>
                                        private static LoroMap InitializeMap()
                                        {
                                            var map = new LoroMap();
                                            map.Insert("__tag", "font_scale_factor".ToLoroValueLike());
                                            return map;
                                        }

                                        /// <summary>
                                        /// Used for a new attribute: it gets a tagged map of its
                                        /// own and no parent until Connect is called.
                                        /// </summary>
                                        public FontScaleFactor(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                                            : this(valuesFactory, scheduler, InitializeMap())
                                        {
                                        }

                                        /// <summary>
                                        /// The supplied map becomes the wrapper's to dispose, on
                                        /// Dispose or when a later swap replaces it. The parent may
                                        /// be left null.
                                        /// </summary>
                                        public FontScaleFactor(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)
                                        {
                                            _linkedDisposables = new CompositeDisposable();
                                            _valuesFactory = valuesFactory;
                                            _scheduler = scheduler;
                                            _map = values;
                                            // _map is assigned on the line above because LoroMap
                                            // reads it; putting this line first would give the
                                            // property the earlier field value.
                                            _FontScaleFactor_ = new DoubleObservableProperty("font_scale_factor", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                        }

                                        public void Connect(IParent parent)
                                        {
                                            _FontScaleFactor_.Connect(parent);
                                        }

                                        /// <summary>
                                        /// Linked helpers are freed first, then the property, and
                                        /// the map it was constructed over is freed last.
                                        /// </summary>
                                        public void Dispose()
                                        {
                                            _linkedDisposables.Dispose();
                                            _FontScaleFactor_.Dispose();
                                            LoroMap.Dispose();
                                        }

                                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                        {
                                            _FontScaleFactor_.OnDiff(path, diff);
                                        }

                                        /// <summary>
                                        /// A reusable release disposes the entries through Clear
                                        /// but leaves the composite working. A final release
                                        /// disposes the composite, so Rx disposes anything
                                        /// registered afterwards on arrival.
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
                                        /// Adds to the composite that ReleaseLinkedDisposables and
                                        /// Dispose clean up.
                                        /// </summary>
                                        public IDisposable RegisterLinkedDisposable(IDisposable disposable) =>
                                            LinkedDisposableEntry.Register(_linkedDisposables, disposable);

                                        public IObservable<Unit> WhenChangeHappens => _FontScaleFactor_.WhenChangeHappens;

                                        public void AttachChangeSink(IChangeSink sink, string name)
                                        {
                                            _FontScaleFactor_.AttachChangeSink(sink, name);
                                        }

                                        /// <summary>
                                        /// Drops the first notification on each subscription and
                                        /// maps the rest to "Value", the single field name. With
                                        /// four notifications, a subscriber sees "Value" three
                                        /// times.
                                        /// </summary>
                                        public IObservable<string> WhenFieldChanges =>
                                            _FontScaleFactor_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                                        /// <summary>
                                        /// Passed straight through; no notification is skipped
                                        /// here.
                                        /// </summary>
                                        public IObservable<double> WhenValueChanges => _FontScaleFactor_.WhenValueChanges;

                                        public double Value => _FontScaleFactor_.Value;

                                        /// <summary>
                                        /// Goes straight to the property; the wrapper itself does
                                        /// no range or NaN check.
                                        /// </summary>
                                        public void Set(double value)
                                        {
                                            _FontScaleFactor_.Set(value);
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
