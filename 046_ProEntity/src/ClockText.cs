/*
 * Holds a clock text data link's settings in a LoroMap: a clock format string and a nested clock
 * format entity. Both are bound to keys in the constructor. The update methods re-point them at a
 * replacement map, OnDiff forwards each diff to both, and WhenChangeHappens merges their change
 * signals. Dispose releases both properties, then the current map, then any linked disposables.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Disposables;
using Testably.Abstractions;
using CommunityToolkit.HighPerformance;
using Pro.Common;
using Pro.Common.IO;

using Pro.Loro;
using Pro.Entity.Properties;
using Pro.Entity.Collections;
using Pro.Entity.Factory;

namespace Pro.Entity

{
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
                            internal sealed class ClockText : IClockText, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                            {
private LoroMap _map;

private CompositeDisposable _linkedDisposables;
private StringObservableProperty ClockFormatString_;

/// <summary>
/// A nested IClock format entity built through EntityFactory. It sits beside the plain format
/// string, and the two are stored under separate keys.
/// </summary>
private ComplexObservableProperty<IClock.Types.IFormat> Format_;
 
public LoroMap LoroMap { get { return _map; } }
                                 
public   IObservableProperty<string> ClockFormatString { get { return ClockFormatString_; } }
                                 
public   IComplexObservableProperty<IClock.Types.IFormat> Format { get { return Format_; } }
 
/// <summary>
/// Both members must follow the new map; the replaced map is not disposed here.
/// </summary>
public void UpdateMap(LoroMap value)
                            {
                                _map = value;
                                ClockFormatString_.UpdateMap(_map);
                                Format_.UpdateMap(_map);
                            }

                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;
                                ClockFormatString_.UpdateMapOnInternalMapUpdate(_map);
                                Format_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            // When creating a new entity from scratch
                            public ClockText() : this(new LoroMap())
                            {
                            }

                            /// <summary>
                            /// Assigning _map first is required, since both properties are given
                            /// LoroMap, which returns _map.
                            /// </summary>
                            public ClockText(LoroMap values)
                            {
                                _map = values;
                                ClockFormatString_ = new StringObservableProperty("clock_format_string__1", LoroMap);
                                Format_ = new ComplexObservableProperty<IClock.Types.IFormat>("format__5", LoroMap, new EntityFactory());
                                _linkedDisposables = new CompositeDisposable();
                                // Emits whenever either the string or the nested format signals a
                                // change, and is fixed at construction.
                                WhenChangeHappens = Observable.Merge(ClockFormatString_.WhenChangeHappens, Format_.WhenChangeHappens);
                            }

                            /// <summary>
                            /// Disposes the properties, then the current map, which may not be the
                            /// constructor's map if UpdateMap has run, then the linked disposables.
                            /// </summary>
                            public void Dispose()
                            {
                                ClockFormatString_.Dispose();
                                Format_.Dispose();
                                LoroMap.Dispose();

                                _linkedDisposables.Dispose();
                            }

                            /// <summary>
                            /// Both properties receive every diff; no routing by path happens here.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                ClockFormatString_.OnDiff(path, diff);

                                Format_.OnDiff(path, diff);

                            }

                        public IObservable<Unit> WhenChangeHappens { get; }
                        /// <summary>
                        /// Items added after Dispose are disposed straight away by
                        /// CompositeDisposable.
                        /// </summary>
                        public void RegisterLinkedDisposable(IDisposable disposable) { _linkedDisposables.Add(disposable); }
                            
                            }
                        }
                    }
                }
            }
        }
    }
}
