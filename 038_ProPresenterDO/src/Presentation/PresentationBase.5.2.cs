/*
 * Keeps a presentation model's cues and arrangements in step with its entity, in both directions.
 * CueAndArrangementSync.OnModelChanged gathers model changes into a pending Touched set and
 * flushes that set only when no operation is running. On a flush, CueList.Read turns the touched
 * IDs into a cue write plan, and the arrangement plan is written only after the cue write reports
 * success. When the entity is a document, both writes run inside one PerformChanges batch. Apply
 * works the other way: it reads both plans from the entity and applies them to the model under the
 * undo stack's ignore-flow context.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Disposables;
using System.Runtime.CompilerServices;
using System.Threading.Channels;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using Pro.Common.Components;
using Pro.Common.DependencyInjection;
using Pro.Common.Dispatcher;
using Pro.Common.Events;
using Pro.CoreApplication.Paths;
using Pro.Data;
using Pro.Data.Entities;
using Pro.DO;
using Pro.DO.Core;
using Pro.DO.Core.Sizeable;
using Pro.DO.Fields;
using Pro.DO.Fields.Txt;
using Pro.DO.Properties;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Serialization.Json;
using Pro.Serialization.Json.Schema;
using Pro.Serialization.Settings;
using Pro.Text;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DataManagement;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Text;
using ProPresenter.DO.Text.Fields.Common;
using ProPresenter.DO.Themes;
using EntityCue = Pro.Entity.ICue;
using EntityPlacement = Pro.Entity.ICueGroupPlacement;
using EntityPresentation = Pro.Entity.IPresentation;
using Extensent = Pro.DO.Extent;
namespace ProPresenter.DO.Presentation
{
    public abstract partial class PresentationBase : NotifyPropertyChangedBase, IPresentation, ICloneable<IPresentation>, ISizeableTarget, ICutPasteCollection<SlidesCopyData>
    {
        private sealed record ArrangementGroupsWrite(Guid Key, IReadOnlyList<Guid> Groups, IReadOnlySet<Guid> PresentationGroups, IReadOnlySet<Guid> Removed, IReadOnlySet<int> Added, IReadOnlySet<Guid> Moved, IReadOnlyDictionary<Guid, int> Net, bool IsReset);
        private sealed record ArrangementListWrite(IReadOnlyList<ArrangementWrite> Arrangements, IReadOnlyList<ArrangementGroupsWrite> Groups, bool IsSelecting, Guid? Selected, bool IsEverything);
        private sealed class CueAndArrangementSync : IDisposable
        {
            private IProPresenterDOFactoryProvider _factoryProvider;
            private readonly CueList _cues;
            private readonly ArrangementList _arrangements;
            /// <summary>
            /// Touches gathered since the last flush. Null means nothing is waiting, and it is set
            /// back to null before reading so that later changes start a fresh set.
            /// </summary>
            private Touched _touched;

            public void Dispose()
            {
                _cues.Dispose();
                _arrangements.Dispose();
            }
            public CueAndArrangementSync(IUiScheduler scheduler, IProPresenterDOFactoryProvider factoryProvider, IActionBinderFactory actionBinderFactory)
            {
                _factoryProvider = factoryProvider;
                _cues = new CueList(scheduler, _factoryProvider, actionBinderFactory);
                _arrangements = new ArrangementList(scheduler, _factoryProvider.EntityFactory);
            }

            public void OnModelChanged(PresentationBase model, Action<Touched> touch, EntityPresentation entity)
            {
                // OperationEnded only requests a flush, so it is never invoked. A null touch marks
                // everything as changed.
                if(!ReferenceEquals(touch, OperationEnded))
                    (touch ?? TouchEverything).Invoke(_touched ??= new Touched());

                // While the model is inside an operation, touches keep piling up in _touched and
                // are written on a later call, such as the one passing OperationEnded.
                if(_touched == null || IsInOperation(model))
                    return;

                var touched = _touched;
                _touched = null;

                var cues = _cues.Read(model, touched);

                // A null cue plan means placement validation failed, so the method returns before
                // anything is written.
                if(cues == null)
                    return;

                var arrangements = _arrangements.Read(model, touched);

                // Arrangements are written only when the cue write returns true. For a document,
                // both writes share a single PerformChanges call.
                if(entity is IEntityDocument doc)
                    doc.PerformChanges(() =>
                    {
                        if(_cues.Write(entity, cues))
                            _arrangements.Write(model, entity, arrangements);
                    });
                else
                {
                    if(_cues.Write(entity, cues))
                        _arrangements.Write(model, entity, arrangements);
                }
            }

            public void Apply(EntityPresentation entity, PresentationBase model)
            {
                // Without an attached placement tree there is nothing to read, so the error is
                // reported and the model is left as it is.
                if(!entity.CueGroupPlacements.IsAttachedToDocument)
                {
                    _factoryProvider.ErrorReporter.Error("Presentation changes were not applied because the 22.3 placement tree is absent.");
                    return;
                }

                CuePlan cues = null;
                ArrangementPlan arrangements = null;
                // Both reads run inside the undo stack's ignore-flow context, and inside
                // PerformChanges when the entity is a document.
                if(entity is IEntityDocument doc)
                    doc.PerformChanges(() =>
                    {
                        using(model.UndoStack.StartIgnoreFlowContext())
                        {
                            cues = _cues.Read(entity, model);
                            arrangements = _arrangements.Read(entity, model);
                        }
                    });
                else
                {
                    using(model.UndoStack.StartIgnoreFlowContext())
                    {
                        cues = _cues.Read(entity, model);
                        arrangements = _arrangements.Read(entity, model);
                    }
                }

                // Either plan being null skips applying both, so the model never receives cues
                // without arrangements or the reverse.
                if(cues != null && arrangements != null)
                    using(model.UndoStack.StartIgnoreFlowContext())
                    {
                        _cues.Apply(cues, model);
                        _arrangements.Apply(arrangements, model);
                    }
            }
        }
        private sealed partial class CueList : IDisposable
        {
            private IUiScheduler _scheduler;
            private IProPresenterDOFactoryProvider _factoryProvider;
            private IActionBinderFactory _actionBinderFactory;
            /// <summary>
            /// Cue ID mapped to its entity cue, the model cue bound to it, and the binding that
            /// Unbind releases.
            /// </summary>
            private readonly Dictionary<Guid, (EntityCue Entity, SlideCue Model, IDisposable Binding)> _boundCues;
            private readonly PlacementGroupBinderRegistry _groupBinders;

            public void Dispose()
            {
                _groupBinders.Dispose();
                // The keys are copied first, so the loop does not enumerate the dictionary itself
                // while Unbind runs.
                foreach(var key in _boundCues.Keys.ToList())
                    Unbind(key);
            }
            public CueList(IUiScheduler scheduler, IProPresenterDOFactoryProvider factoryProvider, IActionBinderFactory actionBinderFactory)
            {
                _scheduler = scheduler;
                _factoryProvider = factoryProvider;
                _actionBinderFactory = actionBinderFactory;
                _groupBinders = new PlacementGroupBinderRegistry(_factoryProvider);
                _boundCues = [];
            }

            /// <summary>
            /// Builds a write plan from the touched set: one GroupWrite and one CueWrite per
            /// touched item, each carrying the IDs that precede it. Returns null when placement
            /// validation fails.
            /// </summary>
            public CueListWrite Read(PresentationBase model, Touched touched)
            {
                if(!TryValidateModelPlacements(model, out var placementError))
                {
                    _factoryProvider.ErrorReporter.Error("Presentation placement changes were not stored: {0}", placementError);
                    return null;
                }

                // Groups without cues are dropped, so they get no GroupWrite from this loop and
                // are left out of the predecessor prefixes. With non-empty groups [A, B], B's
                // prefix is [A].
                var groups = model.ArrangementGroups.Where(group => group.Cues.Count > 0).ToList();
                var order = groups.Select(group => group.ID).ToArray();
                var list = new List<GroupWrite>();
                var objects = new List<CueWrite>();
                var heldGroups = new HashSet<Guid>();
                var heldCues = new HashSet<Guid>();

                for(int i = 0; i < groups.Count; i++)
                {
                    var book = groups[i];
                    heldGroups.Add(book.ID);
                    var start = objects.Count;
                    Guid[] cueOrder = null;

                    for(int j = 0; j < book.Cues.Count; j++)
                    {
                        var cue = book.Cues[j];
                        heldCues.Add(cue.ID);
                        if(touched.Everything || touched.Cues.Contains(cue.ID))
                        {
                            // The ID array is built at most once per group, and only when one of
                            // its cues is written. All of that group's segments share it.
                            cueOrder ??= book.Cues.Select(other => other.ID).ToArray();
                            // The segment holds the cues before position j. For cues [c1, c2, c3]
                            // with c3 touched, the prefix is [c1, c2], and c1 gets an empty
                            // prefix.
                            objects.Add(new CueWrite(cue.ID, cue, book.ID, new ArraySegment<Guid>(cueOrder, 0, j)));
                        }
                    }

                    var groupTouched = touched.Everything || touched.Groups.Contains(book.ID);
                    // A group is written when it was touched itself or when any of its cues was
                    // added after start.
                    if(groupTouched || objects.Count > start)
                        list.Add(new GroupWrite(book.ID, book, new ArraySegment<Guid>(order, 0, i), groupTouched));
                }

                // Touched IDs that no longer appear in the model get an entry with a null model
                // and an empty prefix. Cues also get Guid.Empty as their group.
                list.AddRange(touched.Groups.Where(key => !heldGroups.Contains(key)).Select(key => new GroupWrite(key, null, ArraySegment<Guid>.Empty, false)));
                objects.AddRange(touched.Cues.Where(key => !heldCues.Contains(key)).Select(key => new CueWrite(key, null, Guid.Empty, ArraySegment<Guid>.Empty)));

                return new CueListWrite(list, objects, touched.Everything);
            }
        }
    }
}
