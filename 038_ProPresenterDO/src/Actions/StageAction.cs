/*
 * Holds an action's list of stage screen-to-layout assignments and keeps that list in step with an
 * entity model, with changes flowing in both directions. CreateBinder matches list entries to
 * entity entries by screen ID, and gives each pair its own binder from
 * CreateScreenAssignmentBinder that copies the screen and layout fields. Changes to the list raise
 * the action's data-modified and IsValid notifications. The action also passes its undo stack down
 * to the list, serializes to and from the proto form, and clones itself. When cloning, it
 * reconciles copied entries against the stage screens it was constructed with.
 */
using ProPresenter.DO.Cues;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Application;
using ProPresenter.DO.OutputConfiguration;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Presentation;
using Pro.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using Action = Pro.SerializationInterop.RVProtoData.Action;

namespace ProPresenter.DO.Actions;

public class StageAction : ActionBase, IScrimSource, ITimelineItem
{
    public static IReadOnlyObjectBinder<IAction, Pro.Entity.IAction> CreateBinder(IUiScheduler scheduler,
            IEntityFactory entityFactory,
            StageAction left,
            Pro.Entity.IAction right)
    {
        // Returns the stage layout only when the action's type-data case is the stage case, and
        // null for any other case, so both sync directions below can stop early on a non-stage
        // action.
        static Pro.Entity.IAction.Types.IStageLayoutType? StageData(Pro.Entity.IAction a) => (a.ActionTypeData.Value as Pro.Entity.IAction.Types.IActionTypeData.IStage)?.Value;

        // Gives the entity a factory that builds a stage case wrapping a freshly created, empty
        // stage layout.
        right.Seed<Pro.Entity.IAction.Types.IActionTypeData.IStage>(() =>
        {
            Pro.Entity.IAction.Types.IActionTypeData.IStage stageData = entityFactory.Create<Pro.Entity.IAction.Types.IActionTypeData.IStage>();

            stageData.Set(entityFactory.Create<Pro.Entity.IAction.Types.IStageLayoutType>());

            return stageData;
        });

        // The right-side trigger resubscribes whenever the type-data case changes; for a non-stage
        // case the selector yields null instead of a collection-change source.
        ObjectBinder<StageAction, Pro.Entity.IAction> binder =
            new ObjectBinder<StageAction, Pro.Entity.IAction>(left, right)
            .Bind(left => left.ScreenAssignments.WhenCollectionChanges(), right =>
                right.ActionTypeData.WhenCaseChanges((Pro.Entity.IAction.Types.IActionTypeData data) =>
                    (data as Pro.Entity.IAction.Types.IActionTypeData.IStage)?.Value.StageScreenAssignments.WhenCollectionChanges),
                (StageAction left, Pro.Entity.IAction right) =>
                {
                    if (StageData(right) is not { } stageData)
                        return;
                    // Entries are matched on the list entry's screen ID against the entity's
                    // screen UUID, with a missing UUID read as an empty Guid; unmatched list
                    // entries get a new entity entry, filled from the list entry.
                    stageData.StageScreenAssignments.SynchronizeFrom(left.ScreenAssignments, (m, e) => m.Screen.ID == e.Screen.Value.ParameterUuid.ToGuidOrEmpty(), m =>
                    {
                        Pro.Entity.IStage.Types.IScreenAssignment assignment = entityFactory.Create<Pro.Entity.IStage.Types.IScreenAssignment>();
                        ObjectBinder<StageScreenAssignment, Pro.Entity.IStage.Types.IScreenAssignment> assignmentBinder = CreateScreenAssignmentBinder(scheduler, m, assignment);

                        assignmentBinder.InitializeRightFromLeft();

                        // Registers the per-entry binder as a linked disposable of the entity
                        // entry it binds.
                        assignment.RegisterLinkedDisposable(assignmentBinder);

                        return assignment;
                    });
                },
                (Pro.Entity.IAction right, StageAction left) =>
                {
                    if (StageData(right) is not { } stageData)
                        return;
                    // Mirror of the direction above: the insert, move and remove callbacks receive
                    // positions in the list, so the list keeps the entity's order.
                    stageData.StageScreenAssignments.Items.SynchronizeTo(left.ScreenAssignments, (e, m) => m.Screen.ID == e.Screen.Value.ParameterUuid.ToGuidOrEmpty(), (e, i) =>
                        {
                            Identifier id = new (e.Screen.Value.ParameterUuid.ToGuidOrEmpty(), e.Screen.Value.ParameterName.Value ?? String.Empty);
                            // A layout is rebuilt only when the entity has a layout UUID;
                            // otherwise the assignment gets a null layout.
                            Identifier? layoutId = e.Layout.Value.ParameterUuid.Value != null ? new Identifier(e.Layout.Value.ParameterUuid.ToGuidOrEmpty(), e.Layout.Value.ParameterName.Value ?? String.Empty) : null;
                            StageScreenAssignment assignment = new (id, layoutId);
                            ObjectBinder<StageScreenAssignment, Pro.Entity.IStage.Types.IScreenAssignment> assignmentBinder = CreateScreenAssignmentBinder(scheduler, assignment, e);

                            assignmentBinder.InitializeLeftFromRight();

                            e.RegisterLinkedDisposable(assignmentBinder);

                            left.ScreenAssignments.InsertAssignment(assignment, i);
                        }, (from, to) =>
                        {
                            left.ScreenAssignments.MoveAssignment(from, to);

                        }, (i) =>
                        {
                            // Looks the entry up by index first because RemoveAssignment takes the
                            // instance, not a position.
                            StageScreenAssignment assignment = left.ScreenAssignments[i];

                            left.ScreenAssignments.RemoveAssignment(assignment);
                        });
                    },
                    scheduler: scheduler.Scheduler
                    )
            .DoBeforeInitializeLeftFromRight(() =>
            {
                // Empties the list before the first pull from the entity, so the list is rebuilt
                // from the entity's entries instead of being merged with entries it already holds.
                left.ScreenAssignments.Clear();
            });

        return left.Bind(scheduler, entityFactory, right, binder);
    }

    public static ObjectBinder<StageScreenAssignment, Pro.Entity.IStage.Types.IScreenAssignment> CreateScreenAssignmentBinder(IUiScheduler scheduler,
            StageScreenAssignment left,
            Pro.Entity.IStage.Types.IScreenAssignment right) => new ObjectBinder<StageScreenAssignment, Pro.Entity.IStage.Types.IScreenAssignment>(left, right)

            .Bind(left => left.WhenPropertyChanges(nameof(left.Screen)), right => right.Screen.WhenAnyValueChanges,
                (StageScreenAssignment left, Pro.Entity.IStage.Types.IScreenAssignment right) =>
                {
                    // An empty screen ID is written as a null UUID; the reverse binding turns a
                    // null UUID back into an empty Guid and a null name into an empty string.
                    right.Screen.Value.ParameterUuid.Set((left.Screen.ID).NullIfEmpty());
                    right.Screen.Value.ParameterName.Set(left.Screen.Name);
                },
                (Pro.Entity.IStage.Types.IScreenAssignment right, StageScreenAssignment left) =>
                {
                    left.Screen = new Identifier(right.Screen.Value.ParameterUuid.ToGuidOrEmpty(), right.Screen.Value.ParameterName.Value ?? String.Empty);
                })
            .Bind(left => left.WhenPropertyChanges(nameof(left.Layout)), right => right.Layout.WhenAnyValueChanges,
                (StageScreenAssignment left, Pro.Entity.IStage.Types.IScreenAssignment right) =>
                {
                    // A null layout writes a null UUID and a null name.
                    right.Layout.Value.ParameterUuid.Set(left.Layout?.ID);
                    right.Layout.Value.ParameterName.Set(left.Layout?.Name);
                },
                (Pro.Entity.IStage.Types.IScreenAssignment right, StageScreenAssignment left) =>
                {
                    // Runs the commit that the Layout setter makes inside the undo stack's ignore
                    // context; when UndoStack is null the using resource is null, which C#
                    // accepts.
                    using (left.UndoStack?.StartIgnoreContext())
                        left.Layout = right.Layout.Value.ParameterUuid.Value != null ? new Identifier(right.Layout.Value.ParameterUuid.Value.Value, right.Layout.Value.ParameterName.Value ?? String.Empty) : null;
                },
                scheduler: scheduler.Scheduler);


    /// <summary>
    /// Kept so Clone can build a new action with the same dependencies, and so CopyProperties and
    /// Deserialize can check entries against the available stage screens.
    /// </summary>
    private readonly IImmutableObservableCollection<ScreenArrangementBase> _stageScreens;
    private readonly StagePresentation _stagePresentation;

    public StageAction(IImmutableObservableCollection<ScreenArrangementBase> stageScreens, StagePresentation stagePresentation)
    {
        _stageScreens = stageScreens;
        _stagePresentation = stagePresentation;
        Name = DefaultName;
        ScreenAssignments = new StageScreenAssignments(stageScreens, stagePresentation);
        // Any change to the list goes through ScreenAssignments_CollectionModified.
        ScreenAssignments.CollectionModified += ScreenAssignments_CollectionModified;
    }

    public override ActionType ActionType => ActionType.Stage;
    public ScrimPosition Position => ScrimPosition.TopLeft;
    public DisplayMode DisplayMode => DisplayMode.Label;
    public bool IsEditable => true;
    public ListViewType ListViewType => ListViewType.Content;

    public IStageScreenAssignments ScreenAssignments { get; }

    /// <summary>
    /// Validity comes entirely from the assignment list, which is why list changes also raise
    /// IsValid.
    /// </summary>
    public override bool IsValid => ScreenAssignments.IsValid;

    protected override bool CanRename => false;
    protected sealed override string DefaultName => LocalizedStrings.Get("ACTION_TYPE_STAGE_title");
    public TimelineItemType TimelineItemType => TimelineItemType.Actions;

    public override void Reattach()
    {
        // Attach and Detach are called only when the list is the concrete StageScreenAssignments
        // type.
        if (ScreenAssignments is StageScreenAssignments assignments)
            assignments.Attach();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && ScreenAssignments is StageScreenAssignments assignments)
            assignments.Detach();
        base.Dispose(disposing);
    }

    private void ScreenAssignments_CollectionModified()
    {
        OnDataModified();
        OnPropertyChanged(nameof(IsValid));
    }

    public override IAction Clone() => CopyProperties(new StageAction(_stageScreens, _stagePresentation));

    /// <summary>
    /// After cloning the assignments into the destination, removes destination entries that are
    /// duplicates or stale.
    /// </summary>
    protected override T CopyProperties<T>(T action)
    {
        base.CopyProperties(action);

        if (action is StageAction destination)
        {
            IStageScreenAssignments @this = destination.ScreenAssignments;
            // The clones are built before anything is added, so the copies are independent of this
            // action's entries.
            List<StageScreenAssignment> clones = ScreenAssignments.Select(a => a.Clone()).ToList();

            clones.ForEach(@this.AddAssignment);

            // For each clone, finds the first destination entry with the same screen, using the ID
            // test and the name test. If the destination already held entry X for screen S1 and X
            // comes before the added clone C, then X is kept for C.
            var kept = clones.Select(c => @this.FirstOrDefaultBy(a => a.Screen.ID == c.Screen.ID, a => a.Screen.Name == c.Screen.Name)).ToList();
            // An entry that matches some clone by ID or name is removed unless it was chosen in
            // kept, which drops C in the example above. An entry matching no clone is removed only
            // when no stage screen matches it by ID or name.
            var removed = @this.Where(d => !clones.Any(c => c.Screen.ID == d.Screen.ID || c.Screen.Name == d.Screen.Name) ? !_stageScreens.Any(s => s.ID == d.Screen.ID || s.Name == d.Screen.Name) : !kept.Contains(d)).ToArray();

            removed.ForEach(@this.RemoveAssignment);

            // The handler is raised only when something was removed.
            if (removed.Length != 0)
                destination.ScreenAssignments_CollectionModified();
        }
        return action;
    }

    public override Action Serialize()
    {
        Action data = base.Serialize();

        data.Stage = new Action.Types.StageLayoutType();
        data.Stage.StageScreenAssignments.AddRange(ScreenAssignments.Serialize());

        return data;
    }

    public override void Deserialize(Action data, ApplicationData applicationData)
    {
        base.Deserialize(data, applicationData);

        // Assignments are read only when the proto carries stage data; the stage screen list is
        // passed in with them.
        if (data.Stage is { } stage)
            ScreenAssignments.Deserialize(stage.StageScreenAssignments, _stageScreens);
    }

    protected override void OnUndoStackChanged(UndoStack undoStack)
    {
        base.OnUndoStackChanged(undoStack);

        // Passes the stage down so that changes to the list and its entries can be recorded.
        ScreenAssignments.UndoStack = undoStack;
    }
}

public class StageScreenAssignment : NotifyPropertyChangedBase, ICloneable<StageScreenAssignment>
{
    public Identifier Screen
    {
        get => _screen;
        // Moves the DataModified subscription from the old identifier to the new one, so edits
        // inside the current screen identifier bubble up through this assignment.
        set => SetValue(nameof(Screen), ref _screen, value, (o, n) =>
        {
            if (o is not null) o.DataModified -= OnDataModified;
            if (n is not null) n.DataModified += OnDataModified;
            OnDataModified();
        });
    }

    public Identifier? Layout
    {
        get => _layout;
        // Setting the property records an undo step; SetLayout with false skips recording.
        set => SetLayout(value, true);
    }

    public bool CanAssign
    {
        get => _canAssign;
        set => SetValue(nameof(CanAssign), ref _canAssign, value);
    }

    public bool IsValid
    {
        get => _isValid;
        set => SetValue(nameof(IsValid), ref _isValid, value);
    }

    public UndoStack? UndoStack { get; set; }

    public event System.Action? DataModified;

    /// <summary>
    /// Uses the slide cue's ID and name as the layout identifier.
    /// </summary>
    public StageScreenAssignment(ScreenArrangementBase screen, SlideCue slide)
        : this(screen.ID, screen.Name, slide.ID, slide.Name)
    { }

    public StageScreenAssignment(Guid screenId, string screenName, Guid layoutId, string layoutName)
        : this(new Identifier(screenId, screenName), new Identifier(layoutId, layoutName))
    { }

    public StageScreenAssignment(Identifier screen, Identifier? layout)
    {
        _screen = screen;
        _layout = layout;
    }

    /// <summary>
    /// The undo commit happens inside the change callback, with the old and new values. Like
    /// Screen, it rewires DataModified to the new identifier and then raises it.
    /// </summary>
    internal void SetLayout(Identifier? value, bool isReversible) => SetValue(nameof(Layout), ref _layout, value, (o, n) =>
        {
            if (isReversible)
                UndoStack?.Commit(UndoActionTypes.ActionSetStageLayout.ToAction(false), this, nameof(Layout), o, n);
            if (o is not null) o.DataModified -= OnDataModified;
            if (n is not null) n.DataModified += OnDataModified;
            OnDataModified();
        });

    /// <summary>
    /// A null layout leaves the proto's layout field null.
    /// </summary>
    public Pro.SerializationInterop.RVProtoData.Stage.Types.ScreenAssignment Serialize() => new()
    {
        Screen = Screen.Serialize(),
        Layout = Layout?.Serialize(),
    };

    public void Deserialize(Pro.SerializationInterop.RVProtoData.Stage.Types.ScreenAssignment protoStageScreenAssignment)
    {
        Screen = new Identifier(protoStageScreenAssignment.Screen);
        // Loads the layout without recording an undo step, while Screen goes through its setter
        // and still raises DataModified.
        SetLayout(protoStageScreenAssignment.Layout != null ? new Identifier(protoStageScreenAssignment.Layout) : null, false);
    }

    private void OnDataModified() => DataModified?.Invoke();

    /// <summary>
    /// Calls Clone on each identifier, so the copy does not share identifier instances with this
    /// assignment.
    /// </summary>
    public StageScreenAssignment Clone() => new(Screen.Clone(), Layout?.Clone());

    private Identifier _screen;
    private Identifier? _layout;
    /// <summary>
    /// Both flags start true until a caller sets them.
    /// </summary>
    private bool _canAssign = true;
    private bool _isValid = true;
}
