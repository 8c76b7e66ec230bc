/*
 * Keeps one cut-out fill value of a custom text attribute in a LoroMap and exposes it through a
 * ComplexObservableProperty keyed "cut_out_fill". The class owns its map from construction.
 * UpdateMap, UpdateMapOnInternalMapUpdate and WriteInto each store the new map in _map, hand it to
 * the property, and then dispose the replaced map, while Dispose ends the property before the map.
 * Construction either builds a fresh map tagged "cut_out_fill" or adopts a given one, optionally
 * with a parent that Connect can also attach later. Diffs reach the property through OnDiff
 * unchanged.
 */
using System;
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
                                    internal partial class CutOutFill : IDisposable
                                    {
                                        /// <summary>
                                        /// The current map. The swap methods replace it and dispose
                                        /// the old one, so a kept reference can end up disposed.
                                        /// </summary>
                                        public LoroMap LoroMap => _map;

                                        /// <summary>
                                        /// Takes ownership of value. The property is rebound before
                                        /// the previous map is disposed. Passing the current map
                                        /// again disposes nothing.
                                        /// </summary>
                                        public void UpdateMap(LoroMap value)
                                        {
                                            // The old map is kept in a local so it can still be
                                            // disposed after _map and the property have moved to
                                            // value.
                                            var previous = _map;
                                            // Assigned before the property call, so LoroMap
                                            // already returns value if the property reads it while
                                            // rebinding.
                                            _map = value;
                                            _CutOutFill_.UpdateMap(_map);
                                            // This compares references, not contents, so two
                                            // distinct maps with equal entries still count as
                                            // different. Example: with map A held, UpdateMap(A)
                                            // leaves A alive and bound, while UpdateMap(B) rebinds
                                            // to B and then disposes A, so the instance ends up
                                            // owning only B.
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        /// <summary>
                                        /// Same ownership and ordering as UpdateMap.
                                        /// </summary>
                                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                        {
                                            var previous = _map;
                                            _map = value;
                                            // The property is rebound through its internal-update
                                            // method instead of UpdateMap, and the map handling
                                            // around the call is unchanged.
                                            _CutOutFill_.UpdateMapOnInternalMapUpdate(_map);
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        /// <summary>
                                        /// Same ownership and ordering as UpdateMap, with the map
                                        /// given to the property's WriteInto.
                                        /// </summary>
                                        public void WriteInto(LoroMap value)
                                        {
                                            var previous = _map;
                                            _map = value;
                                            // After WriteInto, value is the instance's map, so
                                            // Dispose later disposes it rather than the map held
                                            // before.
                                            _CutOutFill_.WriteInto(_map);
                                            if (!ReferenceEquals(previous, value))
                                            {
                                                previous.Dispose();
                                            }
                                        }

                                        /// <summary>
                                        /// A new map contains only "__tag" and no "cut_out_fill"
                                        /// value.
                                        /// </summary>
                                        private static LoroMap InitializeMap()
                                        {
                                            var map = new LoroMap();
                                            // The tag string is the same name the property is
                                            // registered under at construction.
                                            map.Insert("__tag", "cut_out_fill".ToLoroValueLike());
                                            return map;
                                        }

                                        /// <summary>
                                        /// Builds its own tagged map and passes no parent, so
                                        /// Connect can attach a parent later.
                                        /// </summary>
                                        public CutOutFill(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                                            : this(valuesFactory, scheduler, InitializeMap())
                                        {
                                        }

                                        /// <summary>
                                        /// _map must be set before the property is constructed,
                                        /// since the property reads LoroMap. No linked-disposable
                                        /// collection is created here. The map is owned from here
                                        /// and disposed in Dispose.
                                        /// </summary>
                                        public CutOutFill(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)
                                        {
                                            _valuesFactory = valuesFactory;
                                            _scheduler = scheduler;
                                            // Only the reference is stored, so this instance
                                            // disposes exactly this map, either on Dispose or when
                                            // a swap brings in a different map.
                                            _map = values;
                                            // valuesFactory is handed over directly and also
                                            // supplies the ErrorReporter. parent may stay null
                                            // here and be set later through Connect.
                                            _CutOutFill_ = new ComplexObservableProperty<IText.Types.ICutOutFill>("cut_out_fill", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                                        }

                                        public void Connect(IParent parent)
                                        {
                                            // The class itself keeps no parent. Connect only
                                            // forwards it to the property.
                                            _CutOutFill_.Connect(parent);
                                        }

                                        /// <summary>
                                        /// The property goes first, then the map it was bound to.
                                        /// </summary>
                                        public void Dispose()
                                        {
                                            _CutOutFill_.Dispose();
                                            // LoroMap reads _map, so this disposes the map from
                                            // the latest swap, not necessarily the one passed at
                                            // construction. A map that was already replaced was
                                            // disposed by that swap.
                                            LoroMap.Dispose();
                                        }

                                        /// <summary>
                                        /// Diffs are forwarded without any path check.
                                        /// </summary>
                                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                        {
                                            // The span and diff go unchanged to the property,
                                            // which is bound to the current map.
                                            _CutOutFill_.OnDiff(path, diff);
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
