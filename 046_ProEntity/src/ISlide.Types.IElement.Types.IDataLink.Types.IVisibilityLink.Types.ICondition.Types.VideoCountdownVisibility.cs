/*
 * Binds a video-countdown visibility condition to a LoroMap through one child keyed
 * "visibility_criterion". The object owns the map and passes it, diffs, the parent and disposal
 * down to that child. The child's changes come back through OnChildChanged to an attached sink and
 * the WhenFieldChanges stream. A map is disposed when a different one replaces it or when this
 * object is disposed.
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
									    internal sealed partial class VideoCountdownVisibility : IDisposable
									    {
										    private Subject<string> __fieldChanges;
										    private ChangeSinkLink __changeSink;
										    public LoroMap LoroMap => _map;

											/// <summary>
											/// The child moves to the new map first; the old map is
											/// then disposed unless it is the very instance passed
											/// in.
											/// </summary>
											public void UpdateMap(LoroMap value) {
												var old = _map;
												_map = value;
												VisibilityCriterion_.UpdateMap(_map);
												if (!ReferenceEquals(old, value)) { old.Dispose(); }
											}

										    /// <summary>
										    /// Same as UpdateMap apart from calling the child's
										    /// UpdateMapOnInternalMapUpdate.
										    /// </summary>
										    public void UpdateMapOnInternalMapUpdate(LoroMap value) {
											    var old = _map;
											    _map = value;
											    VisibilityCriterion_.UpdateMapOnInternalMapUpdate(_map);
											    if (!ReferenceEquals(old, value)) { old.Dispose(); }
										    }

										    /// <summary>
										    /// The child writes into the new map before the old map
										    /// is disposed.
										    /// </summary>
										    public void WriteInto(LoroMap value) {
												var old = _map;
												_map = value;
												VisibilityCriterion_.WriteInto(_map);
												if (!ReferenceEquals(old, value)) { old.Dispose(); }
											}

										    /// <summary>
										    /// Creates an owned empty map and chains to the full
										    /// constructor.
										    /// </summary>
										    public VideoCountdownVisibility(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()){}
										    public VideoCountdownVisibility(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null) {
											    _valuesFactory = valuesFactory;
											    _scheduler = scheduler;
                                                // Assigned before the child is built, since the
                                                // child receives LoroMap, which returns _map.
                                                _map = values;
                                                VisibilityCriterion_ = new (
													        "visibility_criterion",
													        LoroMap,
													        _scheduler,
													        _valuesFactory.ErrorReporter,
													        parent
												        );
											    _linkedDisposables = new ();
											    // Child changes are reported to OnChildChanged as
											    // "VisibilityCriterion".
											    VisibilityCriterion_.AttachChangeSink(this, nameof(VisibilityCriterion));
										    }
										    public void Connect(IParent parent) {
											    VisibilityCriterion_.Connect(parent);
										    }
										    /// <summary>
										    /// Disposes linked entries, the child and the map in
										    /// that order, then completes the change stream.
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
										    /// true clears the collection and leaves it usable
										    /// here; false disposes it.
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
										    /// The parent sink is notified before any subscriber.
										    /// The volatile read tolerates a subject that has not
										    /// been created.
										    /// </summary>
										    public void OnChildChanged(string name) {
											    __changeSink.Notify();
											    Volatile.Read(ref __fieldChanges)?.OnNext(name);
										    }

										    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
										    /// <summary>
										    /// Collapses each field name into Unit.Default.
										    /// </summary>
										    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
										    public IObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility.Types.VideoCountdownVisibilityCriterion> VisibilityCriterion => VisibilityCriterion_;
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
