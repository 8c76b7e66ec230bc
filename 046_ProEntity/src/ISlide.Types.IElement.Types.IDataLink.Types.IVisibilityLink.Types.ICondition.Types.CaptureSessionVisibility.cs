/*
 * Binds one capture-session visibility condition to a LoroMap, through a single child property
 * kept under "visibility_criterion". The object owns its map and passes it, diffs and the parent
 * link down to that child. The child reports back through OnChildChanged, which forwards to an
 * attached sink and to the WhenFieldChanges stream. Replacing the map with a different instance,
 * or disposing this object, disposes the map it held.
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
									    internal sealed partial class CaptureSessionVisibility : IDisposable
									    {
										    private Subject<string> __fieldChanges;
										    private ChangeSinkLink __changeSink;
										    public LoroMap LoroMap => _map;

											/// <summary>
											/// Re-points the child before disposing the old map, so
											/// the child never holds a map this call has disposed.
											/// The same instance passed twice is kept.
											/// </summary>
											public void UpdateMap(LoroMap value) {
												var old = _map;
												_map = value;
												VisibilityCriterion_.UpdateMap(_map);
												if (!ReferenceEquals(old, value)) { old.Dispose(); }
											}

										    /// <summary>
										    /// Mirrors UpdateMap, but calls the child's
										    /// UpdateMapOnInternalMapUpdate instead.
										    /// </summary>
										    public void UpdateMapOnInternalMapUpdate(LoroMap value) {
											    var old = _map;
											    _map = value;
											    VisibilityCriterion_.UpdateMapOnInternalMapUpdate(_map);
											    if (!ReferenceEquals(old, value)) { old.Dispose(); }
										    }

										    /// <summary>
										    /// Mirrors UpdateMap, but has the child write its value
										    /// into the new map.
										    /// </summary>
										    public void WriteInto(LoroMap value) {
												var old = _map;
												_map = value;
												VisibilityCriterion_.WriteInto(_map);
												if (!ReferenceEquals(old, value)) { old.Dispose(); }
											}

										    /// <summary>
										    /// Chains to the full constructor with a new empty map
										    /// and no parent.
										    /// </summary>
										    public CaptureSessionVisibility(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()){}
										    public CaptureSessionVisibility(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null) {
											    _valuesFactory = valuesFactory;
											    _scheduler = scheduler;
                                                // This must come before the child is created, since
                                                // the child is handed LoroMap, which returns _map.
                                                _map = values;
                                                VisibilityCriterion_ = new (
													        "visibility_criterion",
													        LoroMap,
													        _scheduler,
													        _valuesFactory.ErrorReporter,
													        parent
												        );
											    _linkedDisposables = new ();
											    // The child's changes arrive in OnChildChanged under
											    // the name "VisibilityCriterion".
											    VisibilityCriterion_.AttachChangeSink(this, nameof(VisibilityCriterion));
										    }
										    public void Connect(IParent parent) {
											    VisibilityCriterion_.Connect(parent);
										    }
										    /// <summary>
										    /// Order matters: linked disposables, the child, the
										    /// map, and finally completion of the field-change
										    /// stream.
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
										    /// A true flag clears the collection and keeps using
										    /// it. A false flag disposes the collection.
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
										    /// The sink is told before subscribers. When the
										    /// subject has not been created yet, the null check
										    /// skips the OnNext.
										    /// </summary>
										    public void OnChildChanged(string name) {
											    __changeSink.Notify();
											    Volatile.Read(ref __fieldChanges)?.OnNext(name);
										    }

										    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
										    /// <summary>
										    /// Maps every field name to Unit.Default, so
										    /// subscribers learn only that something changed.
										    /// </summary>
										    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
										    public IObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility.Types.CaptureSessionVisibilityCriterion> VisibilityCriterion => VisibilityCriterion_;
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
