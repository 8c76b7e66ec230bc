/*
 * Binds a timer visibility condition to one LoroMap through three child properties. They are keyed
 * "timer_uuid" (a nullable Guid), "timer_name" (a string) and "visibility_criterion". The object
 * owns the map and forwards map swaps, diffs, the parent link and disposal to the children in that
 * fixed order. Child changes return through OnChildChanged as property names. Those names are
 * passed to an attached sink and to the WhenFieldChanges stream.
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
									    internal sealed partial class TimerVisibility : IDisposable
									    {
										    private Subject<string> __fieldChanges;
										    private ChangeSinkLink __changeSink;
										    public LoroMap LoroMap => _map;

											/// <summary>
											/// Re-points every child before disposing the old map.
											/// Handing back the current map keeps it alive because
											/// of the reference check.
											/// </summary>
											public void UpdateMap(LoroMap value) {
												var old = _map;
												_map = value;
												TimerUuid_.UpdateMap(_map);
												TimerName_.UpdateMap(_map);
												VisibilityCriterion_.UpdateMap(_map);
												if (!ReferenceEquals(old, value)) { old.Dispose(); }
											}

										    /// <summary>
										    /// Same sequence as UpdateMap, via each child's
										    /// UpdateMapOnInternalMapUpdate.
										    /// </summary>
										    public void UpdateMapOnInternalMapUpdate(LoroMap value) {
											    var old = _map;
											    _map = value;
											    TimerUuid_.UpdateMapOnInternalMapUpdate(_map);
											    TimerName_.UpdateMapOnInternalMapUpdate(_map);
											    VisibilityCriterion_.UpdateMapOnInternalMapUpdate(_map);
											    if (!ReferenceEquals(old, value)) { old.Dispose(); }
										    }

										    /// <summary>
										    /// Has each child write into the new map, then disposes
										    /// the old one if it differs.
										    /// </summary>
										    public void WriteInto(LoroMap value) {
												var old = _map;
												_map = value;
												TimerUuid_.WriteInto(_map);
												TimerName_.WriteInto(_map);
												VisibilityCriterion_.WriteInto(_map);
												if (!ReferenceEquals(old, value)) { old.Dispose(); }
											}

										    /// <summary>
										    /// Supplies a new empty map owned by this object, with
										    /// no parent.
										    /// </summary>
										    public TimerVisibility(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()){}
										    public TimerVisibility(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null) {
											    _valuesFactory = valuesFactory;
											    _scheduler = scheduler;
                                                // Must precede the child constructors, which each
                                                // read _map through LoroMap.
                                                _map = values;
                                                TimerUuid_ = new (
													        "timer_uuid",
													        LoroMap,
													        _scheduler,
													        _valuesFactory.ErrorReporter,
													        parent
												        );
                                                TimerName_ = new (
													        "timer_name",
													        LoroMap,
													        _scheduler,
													        _valuesFactory.ErrorReporter,
													        parent
												        );
                                                VisibilityCriterion_ = new (
													        "visibility_criterion",
													        LoroMap,
													        _scheduler,
													        _valuesFactory.ErrorReporter,
													        parent
												        );
											    _linkedDisposables = new ();
											    // The names given here come back through
											    // OnChildChanged. For example, a timer name edit
											    // arrives as "TimerName".
											    TimerUuid_.AttachChangeSink(this, nameof(TimerUuid));
											     TimerName_.AttachChangeSink(this, nameof(TimerName));
											     VisibilityCriterion_.AttachChangeSink(this, nameof(VisibilityCriterion));
										    }
										    /// <summary>
										    /// Connects all children to the same parent, in field
										    /// order.
										    /// </summary>
										    public void Connect(IParent parent) {
											    TimerUuid_.Connect(parent);
											    TimerName_.Connect(parent);
											    VisibilityCriterion_.Connect(parent);
										    }
										    /// <summary>
										    /// Linked disposables first, then the three children,
										    /// then the map, and finally the field-change stream is
										    /// completed.
										    /// </summary>
										    public void Dispose() {
											    _linkedDisposables.Dispose();
											    TimerUuid_.Dispose();
											    TimerName_.Dispose();
											    VisibilityCriterion_.Dispose();
												LoroMap.Dispose();
												FieldChanges.Complete(ref __fieldChanges);
											}

										    /// <summary>
										    /// Forwards the same path and diff, unmodified, to
										    /// every child.
										    /// </summary>
										    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
											    TimerUuid_.OnDiff(path, diff);
											    TimerName_.OnDiff(path, diff);
											    VisibilityCriterion_.OnDiff(path, diff);
										    }

										    public IDisposable RegisterLinkedDisposable(IDisposable disposable) {
											    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
										    }

										    /// <summary>
										    /// When reusable is true, the collection is only
										    /// cleared. Otherwise it is disposed outright.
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
										    /// The sink hears first. The subject may be null before
										    /// anyone observes WhenFieldChanges, and then OnNext is
										    /// skipped.
										    /// </summary>
										    public void OnChildChanged(string name) {
											    __changeSink.Notify();
											    Volatile.Read(ref __fieldChanges)?.OnNext(name);
										    }

										    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
										    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
										    public IObservableProperty<System.Guid?> TimerUuid => TimerUuid_;
										    public IObservableProperty<string> TimerName => TimerName_;
										    public IObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility.Types.TimerVisibilityCriterion> VisibilityCriterion => VisibilityCriterion_;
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
