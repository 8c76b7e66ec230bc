/*
 * Keeps a presentation model and its entity in step in both directions, through one sync object
 * that drives a cue list and an arrangement list. Model changes add to a shared Touched set, which
 * is handed off once no operation is running. Cues are then read into a plan before arrangements,
 * and arrangements are written only after the cue write succeeds. The reverse direction first
 * reads both plans from the entity, then applies them to the model only when both reads produced a
 * plan. CueList.Read turns touched IDs into group and cue writes, each carrying the IDs that come
 * before it.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.DO.Triggering;
using Pro.Entity;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;

namespace ProPresenter.DO.Presentation
{
    public abstract partial class PresentationBase : NotifyPropertyChangedBase, IPresentation
    {
        /// <summary>
        /// One group's write; the plain ID sets and the index set Added go with the Net map of ID
        /// to int, and IsReset marks a full rewrite.
        /// </summary>
        sealed record ArrangementGroupsWrite(
            Guid Key,
            IReadOnlyList<Guid> Groups,
            IReadOnlySet<Guid> PresentationGroups,
            IReadOnlySet<Guid> Removed,
            IReadOnlySet<int> Added,
            IReadOnlySet<Guid> Moved,
            IReadOnlyDictionary<Guid, int> Net,
            bool IsReset
        );
        /// <summary>
        /// Arrangement-side counterpart to the cue write, with an optional selection and a flag for
        /// rewriting everything.
        /// </summary>
        sealed record ArrangementListWrite(
            IReadOnlyList<ArrangementWrite> Arrangements,
            IReadOnlyList<ArrangementGroupsWrite> Groups,
            bool IsSelecting,
            Guid? Selected,
            bool IsEverything
        );

        sealed class CueAndArrangementSync : IDisposable
        {
            private IProPresenterDOFactoryProvider _factoryProvider;

            private readonly CueList _cues;
            private readonly ArrangementList _arrangements;

            /// <summary>
            /// Touches gathered since the last hand-off; null means nothing is pending.
            /// </summary>
            private Touched _touched;

            public CueAndArrangementSync(
                IUiScheduler scheduler,
                IProPresenterDOFactoryProvider factoryProvider,
                IActionBinderFactory actionBinderFactory
            ) {
                _factoryProvider = factoryProvider;
                _cues = new(scheduler, _factoryProvider, actionBinderFactory);
                _arrangements = new(scheduler, _factoryProvider.EntityFactory);
            }

            public void Dispose() {
                _cues.Dispose();
                _arrangements.Dispose();
            }

            /// <summary>
            /// Passing OperationEnded adds no touch and only tries to flush what is already
            /// pending. A null touch marks everything.
            /// </summary>
            public void OnModelChanged(PresentationBase model, Action<Touched> touch, Pro.Entity.IPresentation entity) {
                if (!ReferenceEquals(touch, OperationEnded)) {
                    (touch ?? TouchEverything)(_touched ??= new());
                }
                // While the model is inside an operation, touches stay in _touched and go out with
                // a later call.
                if (_touched is null || IsInOperation(model)) {
                    return;
                }
                var touch_data = _touched;
                // Pending touches are cleared before reading, so a null cue plan below drops them.
                _touched = null;

                var cues = _cues.Read(model, touch_data);
                if (cues is null) {
                    return;
                }
                var arrangements = _arrangements.Read(model, touch_data);

                // Arrangements are written only when the cue write returns true.
                void write() {
                    if (!_cues.Write(entity, cues)) {
                        return;
                    }
                    _arrangements.Write(model, entity, arrangements);
                }

                // Document entities run both writes in one PerformChanges call.
                if (entity is IEntityDocument document) {
                    document.PerformChanges(write);
                } else {
                    write();
                }
            }

            /// <summary>
            /// Copies entity state into the model, the reverse of OnModelChanged.
            /// </summary>
            public void Apply(Pro.Entity.IPresentation entity, PresentationBase model) {
                if (!entity.CueGroupPlacements.IsAttachedToDocument) {
                    _factoryProvider.ErrorReporter.Error("Presentation changes were not applied because the 22.3 placement tree is absent.");
                    return;
                }

                CuePlan cues = null;
                ArrangementPlan arrangements = null;

                // Both reads happen inside the undo stack's ignore-flow context, and inside
                // PerformChanges for documents.
                void read() {
                    using(model.UndoStack.StartIgnoreFlowContext()) {
                        cues = _cues.Read(entity, model);
                        arrangements = _arrangements.Read(entity, model);
                    }
                }

                if (entity is IEntityDocument document) {
                    document.PerformChanges(read);
                } else {
                    read();
                }

                // Nothing is applied unless both plans were produced, and applying also runs in
                // the ignore-flow context.
                if (cues is not null && arrangements is not null) {
                    using(model.UndoStack.StartIgnoreFlowContext()) {
                        _cues.Apply(cues, model);
                        _arrangements.Apply(arrangements, model);
                    }
                }
            }
        }
        sealed partial class CueList(
            IUiScheduler scheduler,
            IProPresenterDOFactoryProvider factoryProvider,
            IActionBinderFactory actionBinderFactory
        ) : IDisposable
        {
            private IUiScheduler _scheduler = scheduler;
            private IProPresenterDOFactoryProvider _factoryProvider = factoryProvider;
            private IActionBinderFactory _actionBinderFactory = actionBinderFactory;

            private readonly PlacementGroupBinderRegistry _groupBinders = new(factoryProvider);
            /// <summary>
            /// Cue ID mapped to its entity, its model and the subscription that Unbind releases.
            /// </summary>
            private readonly Dictionary<Guid, (ICue entity, SlideCue model, IDisposable subscription)> _boundCues = new();

            public void Dispose() {
                _groupBinders.Dispose();
                // Unbind runs over a copy of the keys, so it can change _boundCues without
                // breaking the loop.
                foreach(var id in _boundCues.Keys.ToList()) {
                    Unbind(id);
                }
            }

            /// <summary>
            /// Returns null and reports the validation error when model placements are invalid.
            /// </summary>
            public CueListWrite Read(PresentationBase model, Touched touched) {
                if (PresentationBase.TryValidateModelPlacements(model, out var error)) {
                    // Only groups with at least one cue count as hosts, and their order sets each
                    // group's preceding IDs.
                    var host_groups = model.ArrangementGroups.Where(group => group.Cues.Count > 0).ToList();
                    var host_group_ids = host_groups.Select(group => group.ID).ToArray();
                    var groups = new List<GroupWrite>();
                    var cues = new List<CueWrite>();
                    var held_groups = new HashSet<Guid>();
                    var held_cues = new HashSet<Guid>();
                    for(var group_index = 0; group_index < host_groups.Count; ++group_index) {
                        var host_group = host_groups[group_index];
                        held_groups.Add(host_group.ID);
                        var first_cue = cues.Count;
                        // Filled only when the group has a touched cue, and then shared by every
                        // segment made for that group.
                        Guid[] host_cue_ids = null;
                        for(var cue_index = 0; cue_index < host_group.Cues.Count; ++cue_index) {
                            var host_cue = host_group.Cues[cue_index];
                            held_cues.Add(host_cue.ID);
                            if(touched.Everything || touched.Cues.Contains(host_cue.ID)) {
                                host_cue_ids ??= host_group.Cues.Select(other => other.ID).ToArray();
                                // Each touched cue carries the IDs of the cues before it. With
                                // cues [A, B, C] and C touched, the segment is [A, B].
                                cues.Add(new(host_cue.ID, host_cue, host_group.ID, new ArraySegment<Guid>(host_cue_ids, 0, cue_index)));
                            }
                        }
                        // A group gets a write when it is reset or one of its cues was written.
                        // The group at index 1 of [G0, G1] carries [G0].
                        var reset = touched.Everything || touched.Groups.Contains(host_group.ID);
                        if(reset || cues.Count > first_cue) {
                            groups.Add(new(host_group.ID, host_group, new ArraySegment<Guid>(host_group_ids, 0, group_index), reset));
                        }
                    }
                    // Touched groups and cues missing from the model get a write with a null
                    // model, an empty segment and, for cues, Guid.Empty as the group.
                    groups.AddRange(touched.Groups.Where(key => !held_groups.Contains(key)).Select(key => new GroupWrite(key, null, ArraySegment<Guid>.Empty, false)));
                    cues.AddRange(touched.Cues.Where(key => !held_cues.Contains(key)).Select(key => new CueWrite(key, null, Guid.Empty, ArraySegment<Guid>.Empty)));
                    return new(groups, cues, touched.Everything);
                }
                _factoryProvider.ErrorReporter.Error("Presentation placement changes were not stored: {0}", error);
                return null;
            }
        }
    }
}
