/*
 * Models the build steps for the children of a ClosedBezierPath element. Each ChildBuild has an
 * index, a text Range, a start mode and a delay, and records undoable changes.
 * ChildBuildCollection owns these builds, pushes its UndoStack into them, and merges their
 * DataModified events with its own collection changes. Both types sync with IChildBuild entities
 * through ObjectBinder, matching each build's ID against the entity Uuid. StartModeExtensions gets
 * generated enum mappings to the proto and entity Start types, each defaulting to OnClick.
 */
using System;
using System.Collections.Generic;
using Pro.Common.Components.Reversibility;
using Pro.Common.Time;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.ISlide.Types.IElement.Types;
using Pro.Text;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using Pro.DO;
using Pro.DO.Utility;
using ProPresenter.DO.Slide.Custom.Elements;
using Pro.Entity.Collections;
using Pro.SerializationInterop;
using Range = Pro.Text.Range;

namespace ProPresenter.DO.Slide.Builds;

public class ChildBuild : LinkedNotifyPropertyChangedBase, IBuild
{
    private readonly ClosedBezierPath _element;
    private Range _range;
    private TimeSlice _delay;
    private StartMode _start;
    private int _index;

    /// <summary>
    /// Binds ID, Index, Delay and Start in both directions. On the entity-to-model side, Delay and
    /// Start are written through SetValue on the backing fields rather than the property setters.
    /// So changes coming from the entity skip the onChanged callbacks, which means no undo entry
    /// and no DataModified.
    /// </summary>
    public static ObjectBinder<ChildBuild, IChildBuild> CreateBinder(ChildBuild childBuild, IChildBuild value, IUiScheduler uiScheduler)
    {
        ObjectBinder<ChildBuild, IChildBuild> binder = new ObjectBinder<ChildBuild, IChildBuild>(childBuild, value);
        binder.Bind(m => m.WhenPropertyChanges(nameof(ID)),
                    e => e.Uuid.WhenValueChanges,
                    (model, entity) => entity.Uuid.Set(model.ID),
                    (entity, model) => model.ID = entity.Uuid.Value,
                    uiScheduler: uiScheduler.Scheduler);
        // Index crosses as uint. In an unchecked context a negative model index such as -1 would
        // reach the entity as 4294967295.
        binder.Bind(m => m.WhenPropertyChanges(nameof(Index)),
                    e => e.Index.WhenValueChanges,
                    (model, entity) => entity.Index.Set((uint)model.Index),
                    (entity, model) => model.Index = (int)entity.Index.Value,
                    uiScheduler: uiScheduler.Scheduler);
        // The delay crosses as seconds in a double, e.g. 1.5 for a one-and-a-half-second delay.
        binder.Bind(m => m.WhenPropertyChanges(nameof(Delay)),
                    e => e.DelayTime.WhenValueChanges,
                    (model, entity) => entity.DelayTime.Set(model.Delay.TotalSeconds),
                    (entity, model) => model.SetValue(nameof(Delay), ref model._delay, TimeSlice.FromSeconds(entity.DelayTime.Value)),
                    uiScheduler: uiScheduler.Scheduler);
        binder.Bind(m => m.WhenPropertyChanges(nameof(Start)),
                    e => e.Start.WhenValueChanges,
                    (model, entity) => entity.Start.Set(model.Start.ToEntity()),
                    (entity, model) => model.SetValue(nameof(Start), ref model._start, entity.Start.Value.Deserialize()),
                    uiScheduler: uiScheduler.Scheduler);
        return binder;
    }

    public Guid ID { get; private set; } = Guid.NewGuid();

    /// <summary>
    /// The part of the element's text covered by Range, or empty when the element has no text.
    /// </summary>
    public string Name => _element.Text?.GetText(Range) ?? string.Empty;

    /// <summary>
    /// One-based for display: Index 0 with Name "Hello" gives "1: Hello".
    /// </summary>
    public string DisplayName => $"{Index + 1}: {Name}";

    public string Description => Element.BuildIn?.Description ?? string.Empty;

    public SlideElementBase Element => _element;

    public UndoStack? UndoStack { get; set; }

    public int Index
    {
        get => _index;
        // Changing Index also re-raises DisplayName, which is built from it.
        private set => SetValue(nameof(Index), ref _index, value, onChanged: (o, n) => OnPropertyChanged(nameof(DisplayName)));
    }

    public Range Range
    {
        get => _range;
        // Unlike Start and Delay, this setter commits nothing to the undo stack and does not raise
        // DataModified. It raises Name and DisplayName on every assignment.
        set
        {
            _range = value;
            OnPropertyChanged(nameof(Name));
            OnPropertyChanged(nameof(DisplayName));
        }
    }

    public StartMode Start
    {
        get => _start;
        // When a change is reported, the callback records old and new values on UndoStack (if one
        // is set) and then raises DataModified.
        set => SetValue(nameof(Start), ref _start, value, onChanged: (o, n) =>
        {
            UndoStack?.Commit(UndoActionTypes.BuildStartMode.ToAction(), this, nameof(Start), o, n);
            OnDataModified();
        });
    }

    public TimeSlice Delay
    {
        get => _delay;
        set => SetValue(nameof(Delay), ref _delay, value, onChanged: (o, n) =>
        {
            UndoStack?.Commit(UndoActionTypes.BuildDelay.ToAction(), this, nameof(Delay), o, n);
            OnDataModified();
        });
    }

    /// <summary>
    /// Raised only from the Start and Delay change callbacks.
    /// </summary>
    public event Action DataModified;

    public ChildBuild(ClosedBezierPath element, int index)
    {
        _element = element;
        Index    = index;
        // The element's BuildIn.PropertyChanged is routed to RaiseLinkedValues, which follows this
        // SelectedTransition-to-Description link. BuildIn is checked once, here; if it is null
        // now, no subscription is made.
        LinkProperties(nameof(SelectedTransition), nameof(Description));
        if (_element.BuildIn != null)
        {
            _element.BuildIn.PropertyChanged += RaiseLinkedValues;
        }
    }

    /// <summary>
    /// The copy gets a fresh ID and a default Range. UndoStack is still null and no DataModified
    /// handler is attached yet, so copying Start and Delay records nothing.
    /// </summary>
    public ChildBuild(ClosedBezierPath element, ChildBuild other) : this(element, other.Index)
    {
        Start = other.Start;
        Delay = other.Delay;
    }

    public double GetBuildDuration()
    {
        // Transition length plus delay, e.g. a 0.5 s transition with a 1.0 s delay gives 1.5.
        // Without a BuildIn or transition, only the delay counts.
        return (Element.BuildIn?.SelectedTransition?.Duration.TotalSeconds ?? 0) + Delay.TotalSeconds;
    }

    /// <summary>
    /// Compares only what affects rendering. ID and the owning element are ignored.
    /// </summary>
    public bool RenderEquals([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] IBuild? other)
    {
        return other is ChildBuild build   &&
               Index     == build.Index  &&
               _range    == build._range &&
               _start    == build._start &&
               _delay    == build._delay;
    }

    /// <summary>
    /// Uses the same four fields as RenderEquals, so builds that are render-equal hash alike.
    /// </summary>
    public int GetRenderHashCode() => RenderHashCodeHelper.GenerateHashCode(Index, _range, _start, _delay);

    public Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.ChildBuild Serialize()
    {
        return new Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.ChildBuild()
               {
                   Uuid      = ID.ToUUID(),
                   Index     = (uint)Index,
                   DelayTime = Delay.TotalSeconds,
                   Start     = Start.Serialize()
               };
    }

    public void Deserialize(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.ChildBuild data)
    {
        // Goes through the property setters, so assigning Delay and Start here can commit undo
        // entries and raise DataModified.
        ID    = data.Uuid.ToGuid();
        Index = (int)data.Index;
        Delay = TimeSlice.FromSeconds(data.DelayTime);
        Start = data.Start.Deserialize();
    }

    private void OnDataModified()
    {
        DataModified?.Invoke();
    }
}

public class ChildBuildCollection : ImmutableObservableCollection<ChildBuild>
{
    private UndoStack? _undoStack;

    /// <summary>
    /// Entities are matched to builds by ID. For each build with no match, a new entity is created,
    /// bound and filled from the build. The binder is registered with the entity via
    /// RegisterLinkedDisposable.
    /// </summary>
    internal void SynchronizeToEntity(IEntityFactory entityFactory, IUiScheduler uiScheduler, IComplexCollection<IChildBuild> right)
    {
        right.SynchronizeFrom(this, (model, entity) => model.ID == entity.Uuid.Value, model =>
        {
            IChildBuild entity = entityFactory.Create<IChildBuild>();
            ObjectBinder<ChildBuild, IChildBuild> binder = ChildBuild.CreateBinder(model, entity, uiScheduler);
            entity.RegisterLinkedDisposable(binder);
            binder.InitializeRightFromLeft();
            return entity;
        });
    }

    internal void SynchronizeFromEntity(IUiScheduler uiScheduler, IComplexCollection<IChildBuild> right)
    {
        CollectionHelper.SynchronizeTo(right.Items, Collection, (entity, model) => model.ID == entity.Uuid.Value, (entity, index) =>
        {
            // The ID from the constructor is overwritten by InitializeLeftFromRight below, so the
            // build ends up matching the entity Uuid.
            ChildBuild childBuild = new ChildBuild(Element, (int)entity.Index.Value)
                                    {
                                        UndoStack = UndoStack
                                    };
            ObjectBinder<ChildBuild, IChildBuild> binder = ChildBuild.CreateBinder(childBuild, entity, uiScheduler);
            entity.RegisterLinkedDisposable(binder);
            binder.InitializeLeftFromRight();
            // Inserted through OnInsert so the new build's DataModified reaches this collection.
            OnInsert(index, childBuild);
        }, Collection.Move, index => OnRemove(Collection[index]));
    }

    public ClosedBezierPath Element { get; }

    public UndoStack? UndoStack
    {
        get => _undoStack;
        // Pushes the new stack into every current build. Builds created later by Add or
        // SynchronizeFromEntity receive it at construction.
        set => SetValue(nameof(UndoStack), ref _undoStack, value, (o, n) => Collection.ForEach(b => b.UndoStack = n));
    }

    public event Action? DataModified;

    public ChildBuildCollection(ClosedBezierPath element) : base(new ConcurrentObservableCollection<ChildBuild>())
    {
        Element = element;
    }

    protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        // Any insert, move or removal in the collection raises DataModified.
        OnDataModified();
    }

    public ChildBuild Add(int indexOfChild)
    {
        ChildBuild childBuild = new ChildBuild(Element, indexOfChild)
                                {
                                    UndoStack = UndoStack
                                };
        // Always appends at the end of the collection; indexOfChild becomes the build's Index, not
        // its position in the list.
        OnInsert(Collection.Count, childBuild);
        return childBuild;
    }

    public void Remove(IEnumerable<ChildBuild> childBuilds)
    {
        childBuilds.ForEach(OnRemove);
    }

    public void Clear()
    {
        Remove(Collection);
    }

    internal void Copy(ChildBuildCollection other)
    {
        // Appends a copy of each of other's builds, tied to this collection's Element. Each copy
        // gets a new ID.
        other.ForEach(b => OnInsert(Collection.Count, new ChildBuild(Element, b)));
    }

    private void OnInsert(int index, ChildBuild childBuild)
    {
        // Subscribes before inserting, so the build is already connected when the insert raises
        // DataModified.
        childBuild.DataModified += OnDataModified;
        Collection.Insert(index, childBuild);
    }

    private void OnRemove(ChildBuild childBuild)
    {
        // Unsubscribes so a removed build no longer raises this collection's DataModified.
        childBuild.DataModified -= OnDataModified;
        Collection.Remove(childBuild);
    }

    private void OnDataModified()
    {
        DataModified?.Invoke();
    }
}

[MapEnum(typeof(StartMode),
         typeof(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.Build.Types.Start),
         SourceDefaultValue = nameof(StartMode.OnClick),
         DestinationDefaultValue = nameof(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.Build.Types.Start.OnClick),
         SourceToDestinationMethodName = nameof(Serialize),
         DestinationToSourceMethodName = nameof(Deserialize))]
[MapEnum(typeof(StartMode),
         typeof(Pro.Entity.ISlide.Types.IElement.Types.IBuild.Types.Start),
         SourceDefaultValue = nameof(StartMode.OnClick),
         DestinationDefaultValue = nameof(Pro.Entity.ISlide.Types.IElement.Types.IBuild.Types.Start.OnClick),
         SourceToDestinationMethodName = nameof(ToEntity),
         DestinationToSourceMethodName = nameof(Deserialize))]
public static partial class StartModeExtensions
{
}
