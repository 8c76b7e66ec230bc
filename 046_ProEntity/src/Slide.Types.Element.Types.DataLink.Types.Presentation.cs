/*
 * Wraps a single enum, the presentation source, in an observable property over a LoroMap. The
 * constructor stores the map, builds the property over it and uses that property's change stream
 * as WhenChangeHappens. UpdateMap and UpdateMapOnInternalMapUpdate retarget the same property
 * object, so subscribers are unaffected by a map swap. OnDiff forwards each diff to the property.
 * Dispose releases the property, then the map, then any linked disposables.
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
                            internal sealed class Presentation : IPresentation
                            {
                                /// <summary>
                                /// The backing map; the update methods replace it, and Dispose
                                /// disposes whichever map it holds at that point.
                                /// </summary>
                                LoroMap _map;
                                public LoroMap LoroMap => _map;

                                /// <summary>
                                /// Only swaps the reference and retargets the property; the map
                                /// being replaced is not disposed.
                                /// </summary>
                                public void UpdateMap(LoroMap value)
                                {
                                    _map = value;

                                    PresentationSource_.UpdateMap(_map);
                                }

                                /// <summary>
                                /// Same as UpdateMap, but through the property's
                                /// UpdateMapOnInternalMapUpdate.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                {
                                    _map = value;

                                    PresentationSource_.UpdateMapOnInternalMapUpdate(_map);
                                }

                                /// <summary>
                                /// Starts from a new, empty map that this object will dispose.
                                /// </summary>
                                public Presentation() : this(new LoroMap())
                                {

                                }

                                public Presentation(LoroMap values)
                                {
                                    // Set before the property is built, because the property reads
                                    // the map through the LoroMap getter.
                                    _map = values;

                                    PresentationSource_ = new EnumObservableProperty<IPresentation.Types.PresentationSource>("presentation_source__1", LoroMap);

                                    _linkedDisposables = new CompositeDisposable();

                                    // With one source this simply carries that property's changes;
                                    // new properties would need to be added to this merge.
                                    WhenChangeHappens = Observable.Merge(
                                        PresentationSource_.WhenChangeHappens);
                                }

                                public void Dispose()
                                {
                                    PresentationSource_.Dispose();

                                    // Disposed after the property that was built on it.
                                    LoroMap.Dispose();

                                    _linkedDisposables.Dispose();
                                }

                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                {
                                    // The property gets every diff unfiltered.
                                    PresentationSource_.OnDiff(path, diff);
                                }

                                CompositeDisposable _linkedDisposables;

                                public void RegisterLinkedDisposable(IDisposable disposable) 
                                {
                                    // Kept until Dispose, which releases it last.
                                    _linkedDisposables.Add(disposable);
                                }

                                public IObservable<Unit> WhenChangeHappens { get; }

                                public IObservableProperty<IPresentation.Types.PresentationSource> PresentationSource => PresentationSource_;

                                EnumObservableProperty<IPresentation.Types.PresentationSource> PresentationSource_;
                            }
                        }
                    }
                }
            }
        }
    }
}
