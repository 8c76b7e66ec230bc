/*
 * Represents one build step for a single child of a bezier-path element, identified by an index
 * and a text Range, with its own start mode and delay. The Start and Delay setters commit undo
 * entries and raise DataModified. CreateBinder two-way binds ID, Index, Delay and Start to an
 * entity on the UI scheduler. Its entity-to-model writes for Delay and Start go straight to the
 * backing fields through SetValue, which bypasses the undo and DataModified callbacks. Serialize
 * and Deserialize convert to and from the stored ChildBuild message.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO.Transitions;
using Pro.DO.Utility;
using static Pro.Entity.ISlide.Types.IElement.Types;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types;
using Pro.Text;
using ProPresenter.DO.Slide.Custom.Elements;
using Range = Pro.Text.Range;
using ChildBuild_Entity = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.ChildBuild;
using ProBuild = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.Build;
using ProStart = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.Build.Types.Start;
using IEntityStart = Pro.Entity.ISlide.Types.IElement.Types.IBuild.Types.Start;

namespace ProPresenter.DO.Slide.Builds;

public class ChildBuild : LinkedNotifyPropertyChangedBase, IBuild
{
    private readonly ClosedBezierPath _element;
    private Range _range;
    private TimeSlice _delay;
    private StartMode _start;
    private int _index;

    /// <summary>
    /// Each Bind pairs a model change stream with an entity change stream and gives a copy function
    /// for each direction. Index crosses as uint on the entity side and int on the model side, and
    /// Delay crosses as a double in seconds.
    /// </summary>
    public static ObjectBinder<ChildBuild, IChildBuild> CreateBinder(ChildBuild childBuild, IChildBuild value, IUiScheduler uiScheduler)
    {
        var binder = new ObjectBinder<ChildBuild, IChildBuild>(childBuild, value);
        _ = binder.Bind(static m => m.WhenPropertyChanges(nameof(ID)),
            static e => e.Uuid.WhenValueChanges,
            static (model, entity) => entity.Uuid.Set(model.ID),
            static (entity, model) => model.ID = entity.Uuid.Value,
            scheduler: uiScheduler.Scheduler).Bind(static m => m.WhenPropertyChanges(nameof(Index)),
            static e => e.Index.WhenValueChanges,
            static (model, entity) => entity.Index.Set((uint)model.Index),
            static (entity, model) => model.Index = (int)entity.Index.Value,
            scheduler: uiScheduler.Scheduler).Bind(static m => m.WhenPropertyChanges(nameof(Delay)),
            static e => e.DelayTime.WhenValueChanges,
            static (model, entity) => entity.DelayTime.Set(model.Delay.TotalSeconds),
            static (entity, model) => model.SetValue(nameof(Delay), ref model._delay, TimeSlice.FromSeconds(entity.DelayTime.Value)),
            scheduler: uiScheduler.Scheduler).Bind(static m => m.WhenPropertyChanges(nameof(Start)),
            static e => e.Start.WhenValueChanges,
            static (model, entity) => entity.Start.Set(model.Start.ToEntity()),
            static (entity, model) => model.SetValue(nameof(Start), ref model._start, entity.Start.Value.Deserialize()),
            scheduler: uiScheduler.Scheduler);
        return binder;
    }

    /// <summary>
    /// A fresh id is made per instance; Deserialize or the binder replaces it with the stored one.
    /// </summary>
    public Guid ID { get; private set; } = Guid.NewGuid();

    /// <summary>
    /// The element's text within Range, or empty when the element has no text.
    /// </summary>
    public string Name => _element.Text?.GetText(Range) ?? string.Empty;
    /// <summary>
    /// One-based for display: Index 0 with Name "Verse" gives "1: Verse".
    /// </summary>
    public string DisplayName => $"{Index + 1}: {Name}";
    public string Description => Element.BuildIn?.Description ?? "";
    public SlideElementBase Element => _element;

    public UndoStack? UndoStack { get; set; }

    public int Index
    {
        get => _index;
        // A change of Index also raises DisplayName, which is built from it.
        private set => SetValue(nameof(Index), ref _index, value, (_, _) => OnPropertyChanged(nameof(DisplayName)));
    }

    public Range Range
    {
        get => _range;
        // No equality check: every assignment raises both Name and DisplayName.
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
        // The change callback receives the old and new values; it commits an undo entry only when
        // UndoStack is set, but it always raises DataModified.
        set => SetValue(nameof(Start), ref _start, value, (o, n) =>
        {
            UndoStack?.Commit(UndoActionTypes.BuildStartMode.ToAction(), this, nameof(Start),
                oldValue: o, newValue: n);
            OnDataModified();
        });
    }

    public TimeSlice Delay
    {
        get => _delay;
        set => SetValue(nameof(Delay), ref _delay, value, (o, n) =>
        {
            UndoStack?.Commit(UndoActionTypes.BuildDelay.ToAction(), this, nameof(Delay),
                oldValue: o, newValue: n);
            OnDataModified();
        });
    }

    public event Action? DataModified;

    public ChildBuild(ClosedBezierPath element, int index)
    {
        _element = element;
        Index = index;

        // Links the BuildIn's SelectedTransition to Description, so a transition change re-raises
        // Description through RaiseLinkedValues.
        LinkProperties(nameof(Build.SelectedTransition), nameof(Description));

        // Subscribes only to the BuildIn present at construction; a BuildIn assigned later is not
        // watched.
        if (_element.BuildIn != null)
            _element.BuildIn.PropertyChanged += RaiseLinkedValues;
    }

    /// <summary>
    /// Copies index, start and delay but takes a new ID. UndoStack is not copied and is still null
    /// here, so these assignments commit no undo entries.
    /// </summary>
    public ChildBuild(ClosedBezierPath element, ChildBuild other) : this(element, other.Index)
    {
        Start = other.Start;
        Delay = other.Delay;
    }

    /// <summary>
    /// Transition seconds plus delay: a 1.5 s transition with a 2 s delay gives 3.5; with no
    /// BuildIn or transition, only the delay counts.
    /// </summary>
    public double GetBuildDuration()
        => (Element.BuildIn?.SelectedTransition?.Duration.TotalSeconds ?? 0) + Delay.TotalSeconds;

    /// <summary>
    /// Compares only what affects rendering: index, range, start and delay, not ID or element.
    /// </summary>
    public bool RenderEquals([NotNullWhen(true)] IBuild? other)
        => other is ChildBuild b && Index == b.Index && _range == b._range && _start == b._start && _delay == b._delay;

    /// <summary>
    /// Hashes the same four fields RenderEquals compares, so render-equal builds hash alike.
    /// </summary>
    public int GetRenderHashCode()
        => RenderHashCodeHelper.GenerateHashCode(Index, _range, _start, _delay);

    public ChildBuild_Entity Serialize()
        => new()
        {
            Uuid = ID.ToUUID(),
            Index = (uint)Index,
            DelayTime = Delay.TotalSeconds,
            Start = Start.Serialize(),
        };

    /// <summary>
    /// Delay and Start are assigned through their public setters, the path that commits undo
    /// entries, unlike the binder, which writes their backing fields directly.
    /// </summary>
    public void Deserialize(ChildBuild_Entity data)
    {
        ID = data.Uuid.ToGuid();
        Index = (int)data.Index;
        Delay = TimeSlice.FromSeconds(data.DelayTime);
        Start = data.Start.Deserialize();
    }

    private void OnDataModified() => DataModified?.Invoke();
}
