/*
 * Binds a video-input visibility condition to one LoroMap through two child properties. They are
 * keyed "video_input_index" and "visibility_criterion", and both read the same map. The object
 * owns that map and forwards map swaps, diffs, the parent link and disposal to both children,
 * index first. The children report changes back to this object under their property names.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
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
									    internal sealed partial class VideoInputVisibility : IDisposable
									    {
										    private Subject<string> __fieldChanges;
										    private ChangeSinkLink __changeSink;
										    public LoroMap LoroMap => _map;

											/// <summary>
											/// Both children move to the new map before the old one
											/// is disposed. The same instance passed again is not
											/// disposed.
											/// </summary>
											public void UpdateMap(LoroMap value) {
												var old = _map;
												_map = value;
												VideoInputIndex_.UpdateMap(_map);
												VisibilityCriterion_.UpdateMap(_map);
												if (!ReferenceEquals(old, value)) { old.Dispose(); }
											}

										    /// <summary>
										    /// Same order as UpdateMap, through each child's
										    /// UpdateMapOnInternalMapUpdate.
										    /// </summary>
										    public void UpdateMapOnInternalMapUpdate(LoroMap value) {
											    var old = _map;
											    _map = value;
											    VideoInputIndex_.UpdateMapOnInternalMapUpdate(_map);
											    VisibilityCriterion_.UpdateMapOnInternalMapUpdate(_map);
											    if (!ReferenceEquals(old, value)) { old.Dispose(); }
										    }

										    /// <summary>
										    /// The index and then the criterion write into the new
										    /// map; the old map is disposed afterwards if it
										    /// differs.
										    /// </summary>
										    public void WriteInto(LoroMap value) {
												var old = _map;
												_map = value;
												VideoInputIndex_.WriteInto(_map);
												VisibilityCriterion_.WriteInto(_map);
												if (!ReferenceEquals(old, value)) { old.Dispose(); }
											}

										    /// <summary>
										    /// Starts with a new empty map owned by this object.
										    /// </summary>
										    public VideoInputVisibility(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()){}
										    public VideoInputVisibility(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null) {
											    _valuesFactory = valuesFactory;
											    _scheduler = scheduler;
                                                // Needed before the children are built, as each is
                                                // given LoroMap, which reads _map.
                                                _map = values;
                                                VideoInputIndex_ = new (
													        "video_input_index",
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
											    // The names here, "VideoInputIndex" and
											    // "VisibilityCriterion", are what each child reports
											    // its changes under.
											    VideoInputIndex_.AttachChangeSink(this, nameof(VideoInputIndex));
											     VisibilityCriterion_.AttachChangeSink(this, nameof(VisibilityCriterion));
										    }
										    public void Connect(IParent parent) {
											    VideoInputIndex_.Connect(parent);
											    VisibilityCriterion_.Connect(parent);
										    }
										    /// <summary>
										    /// Linked disposables go first, then both children,
										    /// then the map, and the change stream is completed
										    /// last.
										    /// </summary>
										    public void Dispose() {
											    _linkedDisposables.Dispose();
											    VideoInputIndex_.Dispose();
											    VisibilityCriterion_.Dispose();
												LoroMap.Dispose();
												FieldChanges.Complete(ref __fieldChanges);
											}

										    /// <summary>
										    /// The same path and diff are forwarded unchanged to
										    /// each child.
										    /// </summary>
										    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
											    VideoInputIndex_.OnDiff(path, diff);
											    VisibilityCriterion_.OnDiff(path, diff);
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
}
