/*
 * Binds one audio-countdown visibility condition to a LoroMap. The object holds the map and hands
 * it to a single child property stored under the key "visibility_criterion". Map swaps, diffs,
 * parent connection and disposal all pass down to that child. Change notices come back up through
 * OnChildChanged to an attached sink and to the WhenFieldChanges stream. The map given to the
 * constructor belongs to this object and is disposed on Dispose or when a different map replaces
 * it.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Threading;
using Pro.Common;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;
public partial interface ISlide {
	    public partial class Types
	    {
		    public partial interface IElement {
			    public partial class Types
			    {
				    public partial interface IDataLink {
					    public partial class Types
					    {
						    public partial interface IVisibilityLink {
							    public partial class Types
							    {
								    public partial interface ICondition {
									    public partial class Types
									    {
										    internal sealed partial class AudioCountdownVisibility : IDisposable
										    {
											    private Subject<string> __fieldChanges;
											    private ChangeSinkLink __changeSink;
											    public LoroMap LoroMap => _map;

												/// <summary>
												/// Moves this object and its child onto the new map
												/// first, then disposes the old map. Passing the map
												/// already held leaves it alive.
												/// </summary>
												public void UpdateMap(LoroMap value) {
													var old = _map;
													_map = value;
													VisibilityCriterion_.UpdateMap(_map);
													if (!ReferenceEquals(old, value)) { old.Dispose(); }
												}

											    /// <summary>
											    /// Same swap as UpdateMap, but the child is told
											    /// through its own UpdateMapOnInternalMapUpdate.
											    /// </summary>
											    public void UpdateMapOnInternalMapUpdate(LoroMap value) {
												    var old = _map;
												    _map = value;
												    VisibilityCriterion_.UpdateMapOnInternalMapUpdate(_map);
												    if (!ReferenceEquals(old, value)) { old.Dispose(); }
											    }

											    /// <summary>
											    /// Same swap again: the child writes into the new map
											    /// before the old one is disposed.
											    /// </summary>
											    public void WriteInto(LoroMap value) {
													var old = _map;
													_map = value;
													VisibilityCriterion_.WriteInto(_map);
													if (!ReferenceEquals(old, value)) { old.Dispose(); }
												}

											    /// <summary>
											    /// Starts from a fresh empty LoroMap, which this
											    /// object then owns.
											    /// </summary>
											    public AudioCountdownVisibility(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()){}
											    public AudioCountdownVisibility(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null) {
												    _valuesFactory = valuesFactory;
												    _scheduler = scheduler;
                                                    // _map has to be set before the child is built,
                                                    // because the LoroMap property passed to the child
                                                    // reads _map.
                                                    _map = values;
                                                    VisibilityCriterion_ = new (
														        "visibility_criterion",
														        LoroMap,
														        _scheduler,
														        _valuesFactory.ErrorReporter,
														        parent
													        );
												    _linkedDisposables = new ();
												    // The name passed here is the string that
												    // OnChildChanged later receives and republishes, for
												    // example "VisibilityCriterion".
												    VisibilityCriterion_.AttachChangeSink(this, nameof(VisibilityCriterion));
											    }
											    public void Connect(IParent parent) {
												    VisibilityCriterion_.Connect(parent);
											    }
											    /// <summary>
											    /// Releases linked disposables, then the child, then
											    /// the owned map. The field-change stream is
											    /// completed last.
											    /// </summary>
											    public void Dispose() {
												    _linkedDisposables.Dispose();
												    VisibilityCriterion_.Dispose();
													LoroMap.Dispose();
													FieldChanges.Complete(ref __fieldChanges);
												}

											    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
												    VisibilityCriterion_.OnDiff(path, diff);
											    }

											    public IDisposable RegisterLinkedDisposable(IDisposable disposable) {
												    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
											    }

											    /// <summary>
											    /// With true, the collection is cleared but kept.
											    /// With false, the collection itself is disposed, as
											    /// Dispose also does.
											    /// </summary>
											    public void ReleaseLinkedDisposables(bool reusable) {
												    if (reusable) {
													    _linkedDisposables.Clear();
												    } else {
													    _linkedDisposables.Dispose();
												    }
											    }

											    public void AttachChangeSink(IChangeSink sink, string name) {
												    __changeSink.Attach(sink, name);
											    }

											    /// <summary>
											    /// Notifies the parent sink first. The subject is
											    /// read with Volatile.Read and may still be null; in
											    /// that case only the sink hears of the change.
											    /// </summary>
											    public void OnChildChanged(string name) {
												    __changeSink.Notify();
												    Volatile.Read(ref __fieldChanges)?.OnNext(name);
											    }

											    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
											    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
											    public IObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility.Types.AudioCountdownVisibilityCriterion> VisibilityCriterion => VisibilityCriterion_;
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
