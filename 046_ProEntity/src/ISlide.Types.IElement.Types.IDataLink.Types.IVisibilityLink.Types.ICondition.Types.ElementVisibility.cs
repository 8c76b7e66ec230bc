/*
 * Binds an element-visibility condition to one LoroMap through three child properties. Each child
 * is a key in the shared map: "other_element_uuid" (a nullable Guid), "other_element_name" (a
 * string) and "visibility_criterion". The object owns the map and fans every map swap, diff,
 * parent connection and disposal out to all three children in that fixed order. Each child reports
 * back through OnChildChanged with its property name. That name goes to an attached sink and to
 * the WhenFieldChanges stream.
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
									    internal sealed partial class ElementVisibility : IDisposable
									    {
										    private Subject<string> __fieldChanges;
										    private ChangeSinkLink __changeSink;
										    public LoroMap LoroMap => _map;

											/// <summary>
											/// All three children are moved onto the new map before
											/// the old one is disposed. The old map survives only
											/// when value is that same instance.
											/// </summary>
											public void UpdateMap(LoroMap value) {
												var old = _map;
												_map = value;
												OtherElementUuid_.UpdateMap(_map);
												OtherElementName_.UpdateMap(_map);
												VisibilityCriterion_.UpdateMap(_map);
												if (!ReferenceEquals(old, value)) { old.Dispose(); }
											}

										    /// <summary>
										    /// Same fan-out as UpdateMap, calling each child's
										    /// UpdateMapOnInternalMapUpdate in the same order.
										    /// </summary>
										    public void UpdateMapOnInternalMapUpdate(LoroMap value) {
											    var old = _map;
											    _map = value;
											    OtherElementUuid_.UpdateMapOnInternalMapUpdate(_map);
											    OtherElementName_.UpdateMapOnInternalMapUpdate(_map);
											    VisibilityCriterion_.UpdateMapOnInternalMapUpdate(_map);
											    if (!ReferenceEquals(old, value)) { old.Dispose(); }
										    }

										    /// <summary>
										    /// Each child writes into the new map in turn; only
										    /// then is the old map disposed.
										    /// </summary>
										    public void WriteInto(LoroMap value) {
												var old = _map;
												_map = value;
												OtherElementUuid_.WriteInto(_map);
												OtherElementName_.WriteInto(_map);
												VisibilityCriterion_.WriteInto(_map);
												if (!ReferenceEquals(old, value)) { old.Dispose(); }
											}

										    /// <summary>
										    /// Uses a new empty map, owned and later disposed by
										    /// this object.
										    /// </summary>
										    public ElementVisibility(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()){}
										    public ElementVisibility(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null) {
											    _valuesFactory = valuesFactory;
											    _scheduler = scheduler;
                                                // Set before the children because each one receives
                                                // LoroMap, which reads _map.
                                                _map = values;
                                                OtherElementUuid_ = new (
													        "other_element_uuid",
													        LoroMap,
													        _scheduler,
													        _valuesFactory.ErrorReporter,
													        parent
												        );
                                                OtherElementName_ = new (
													        "other_element_name",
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
											    // Each child gets its own name. For example, a
											    // change to the name child reaches OnChildChanged as
											    // "OtherElementName".
											    OtherElementUuid_.AttachChangeSink(this, nameof(OtherElementUuid));
											     OtherElementName_.AttachChangeSink(this, nameof(OtherElementName));
											     VisibilityCriterion_.AttachChangeSink(this, nameof(VisibilityCriterion));
										    }
										    /// <summary>
										    /// Gives the same parent to every child. The
										    /// constructor's parent argument only reaches them at
										    /// construction.
										    /// </summary>
										    public void Connect(IParent parent) {
											    OtherElementUuid_.Connect(parent);
											    OtherElementName_.Connect(parent);
											    VisibilityCriterion_.Connect(parent);
										    }
										    /// <summary>
										    /// Releases linked disposables, then the three
										    /// children, then the owned map. The change stream
										    /// completes last.
										    /// </summary>
										    public void Dispose() {
											    _linkedDisposables.Dispose();
											    OtherElementUuid_.Dispose();
											    OtherElementName_.Dispose();
											    VisibilityCriterion_.Dispose();
												LoroMap.Dispose();
												FieldChanges.Complete(ref __fieldChanges);
											}

										    /// <summary>
										    /// The same path and diff go unchanged to each child in
										    /// turn.
										    /// </summary>
										    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
											    OtherElementUuid_.OnDiff(path, diff);
											    OtherElementName_.OnDiff(path, diff);
											    VisibilityCriterion_.OnDiff(path, diff);
										    }

										    public IDisposable RegisterLinkedDisposable(IDisposable disposable) {
											    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
										    }

										    /// <summary>
										    /// true clears the collection and keeps it; false
										    /// disposes the collection itself.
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
										    /// Notifies the parent sink, then publishes the name if
										    /// the subject exists. A null subject means only the
										    /// sink is told.
										    /// </summary>
										    public void OnChildChanged(string name) {
											    __changeSink.Notify();
											    Volatile.Read(ref __fieldChanges)?.OnNext(name);
										    }

										    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
										    /// <summary>
										    /// Drops the field name, turning each child change into
										    /// one Unit event.
										    /// </summary>
										    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
										    public IObservableProperty<System.Guid?> OtherElementUuid => OtherElementUuid_;
										    public IObservableProperty<string> OtherElementName => OtherElementName_;
										    public IObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility.Types.ElementVisibilityCriterion> VisibilityCriterion => VisibilityCriterion_;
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
