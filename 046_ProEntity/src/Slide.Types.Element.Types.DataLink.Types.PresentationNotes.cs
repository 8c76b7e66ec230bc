/*
 * Carries no properties of its own: it only holds a LoroMap and a set of linked disposables while
 * fulfilling the same entity contract as the other data link types. The update methods just swap
 * the stored map, OnDiff ignores every diff, and WhenChangeHappens has no sources, so it never
 * reports a change. Dispose releases the map and then the linked disposables.
 */
using System;

using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;

using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity
{
    public partial interface ISlide
    {
        public partial class Types
        {
            public partial interface IElement
            {
                public partial class Types
                {
                    public partial interface IDataLink
                    {
                        public partial class Types
                        {
                            internal sealed class PresentationNotes : IPresentationNotes
                            {
                                /// <summary>
                                /// The only state besides the linked disposables; Dispose disposes
                                /// whichever map this holds at that point.
                                /// </summary>
                                LoroMap _map;
                                public LoroMap LoroMap => _map;

                                /// <summary>
                                /// With no properties to retarget, this only replaces the
                                /// reference; the old map is not disposed.
                                /// </summary>
                                public void UpdateMap(LoroMap value)
                                {
                                    _map = value;

                                }

                                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                {
                                    _map = value;

                                }

                                /// <summary>
                                /// Creates a new, empty LoroMap that this object owns.
                                /// </summary>
                                public PresentationNotes() : this(new LoroMap())
                                {

                                }

                                public PresentationNotes(LoroMap values)
                                {
                                    _map = values;


                                    _linkedDisposables = new CompositeDisposable();

                                    // A merge with zero sources, so subscribers receive no change
                                    // notifications from this object.
                                    WhenChangeHappens = Observable.Merge<Unit>();
                                }

                                public void Dispose()
                                {

                                    LoroMap.Dispose();

                                    _linkedDisposables.Dispose();
                                }

                                /// <summary>
                                /// Has no properties to forward to, so every diff is dropped.
                                /// </summary>
                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                {
                                }

                                CompositeDisposable _linkedDisposables;

                                public void RegisterLinkedDisposable(IDisposable disposable) 
                                {
                                    // Linked items are the only thing besides the map that Dispose
                                    // releases.
                                    _linkedDisposables.Add(disposable);
                                }

                                public IObservable<Unit> WhenChangeHappens { get; }
                            }
                        }
                    }
                }
            }
        }
    }
}
