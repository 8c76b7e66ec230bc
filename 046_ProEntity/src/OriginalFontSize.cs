/*
 * Holds the original font size, a single double kept in a LoroMap, and sends every read, write,
 * subscription and diff on to one DoubleObservableProperty. The wrapper owns whatever map it
 * currently references. Each swap method installs the new map in itself and the property before
 * disposing the old one, and Dispose frees the final map last. New instances get a map tagged
 * "original_font_size", while the full constructor takes an existing map and an optional parent
 * that Connect can attach later. Linked disposables live in a CompositeDisposable that can be
 * cleared for reuse or disposed for good.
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
                                    internal partial class OriginalFontSize : IDisposable
                                    {
                                        public LoroMap LoroMap => _map;

                                        /// <summary>
                                        /// The old map is released only after the property points
                                        /// at the new one, so the property never holds a disposed
                                        /// map. Handing in the current map again leaves it
                                        /// undisposed.
                                        /// </summary>
                                        public void UpdateMap(LoroMap value)
                                        {
                                            var previous = _map;
                                            _map = value;
                                            _OriginalFontSize_.UpdateMap(_map);
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        /// <summary>
                                        /// Same steps as UpdateMap with the property's
                                        /// UpdateMapOnInternalMapUpdate in place of UpdateMap.
                                        /// Which one to call is up to the caller, and this wrapper
                                        /// owns value afterwards.
                                        /// </summary>
                                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                        {
                                            var previous = _map;
                                            _map = value;
                                            _OriginalFontSize_.UpdateMapOnInternalMapUpdate(_map);
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        /// <summary>
                                        /// Writes through the property into value and makes it the
                                        /// backing map; the old map is disposed unless it is value.
                                        /// </summary>
                                        public void WriteInto(LoroMap value)
                                        {
                                            var previous = _map;
                                            _map = value;
                                            _OriginalFontSize_.WriteInto(_map);
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        /// <summary>
                                        /// The only initial entry is "__tag" with
                                        /// "original_font_size", the same text used as the property
                                        /// name in the constructor.
                                        /// </summary>
                                        private static LoroMap InitializeMap()
                                        {
                                            var map = new LoroMap();
                                            map.Insert("__tag", "original_font_size".ToLoroValueLike());
                                            return map;
                                        }

                                        /// <summary>
                                        /// Creates a stand-alone attribute over a new tagged map;
                                        /// the parent stays null until Connect.
                                        /// </summary>
                                        public OriginalFontSize(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                                            : this(valuesFactory, scheduler, InitializeMap())
                                        {
                                        }

                                        /// <summary>
                                        /// This wrapper becomes responsible for disposing the given
                                        /// map, in Dispose or when it is replaced. The parent is
                                        /// optional.
                                        /// </summary>
                                        public OriginalFontSize(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)
                                        {
                                            _linkedDisposables = new CompositeDisposable();
                                            _valuesFactory = valuesFactory;
                                            _scheduler = scheduler;
                                            _map = values;
                                            // Must come after _map is set, since LoroMap returns
                                            // _map; otherwise the property would get the field's
                                            // earlier value.
                                            _OriginalFontSize_ = new DoubleObservableProperty("original_font_size", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                        }

                                        public void Connect(IParent parent)
                                        {
                                            _OriginalFontSize_.Connect(parent);
                                        }

                                        /// <summary>
                                        /// Helpers registered through RegisterLinkedDisposable are
                                        /// freed first, then the property, then the backing map.
                                        /// </summary>
                                        public void Dispose()
                                        {
                                            _linkedDisposables.Dispose();
                                            _OriginalFontSize_.Dispose();
                                            LoroMap.Dispose();
                                        }

                                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                        {
                                            _OriginalFontSize_.OnDiff(path, diff);
                                        }

                                        /// <summary>
                                        /// reusable true: Clear disposes what is registered and
                                        /// keeps the composite usable. reusable false: the
                                        /// composite is disposed, after which Rx disposes newly
                                        /// added items immediately.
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
                                        /// Items go into the composite that
                                        /// ReleaseLinkedDisposables and Dispose release.
                                        /// </summary>
                                        public IDisposable RegisterLinkedDisposable(IDisposable disposable) =>
                                            LinkedDisposableEntry.Register(_linkedDisposables, disposable);

                                        public IObservable<Unit> WhenChangeHappens => _OriginalFontSize_.WhenChangeHappens;

                                        public void AttachChangeSink(IChangeSink sink, string name)
                                        {
                                            _OriginalFontSize_.AttachChangeSink(sink, name);
                                        }

                                        /// <summary>
                                        /// Each subscription skips its first notification and turns
                                        /// the rest into "Value". Example: five notifications give
                                        /// four "Value" strings.
                                        /// </summary>
                                        public IObservable<string> WhenFieldChanges =>
                                            _OriginalFontSize_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                                        /// <summary>
                                        /// Value updates are forwarded in full, with no first-item
                                        /// skip.
                                        /// </summary>
                                        public IObservable<double> WhenValueChanges => _OriginalFontSize_.WhenValueChanges;

                                        public double Value => _OriginalFontSize_.Value;

                                        /// <summary>
                                        /// The size goes to the property unchanged, with no check
                                        /// here for negative or zero values.
                                        /// </summary>
                                        public void Set(double value)
                                        {
                                            _OriginalFontSize_.Set(value);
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
