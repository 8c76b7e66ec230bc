/*
 * Keeps the child builds of one bezier-path element in an observable collection. It re-raises each
 * member's DataModified, and every collection change, as its own DataModified. Inserts and
 * removals pass through OnInsert and OnRemove so the event subscription is attached and detached
 * along with membership. CreateBinding keeps the list in step with entity child builds, keyed by
 * ID.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using static Pro.Entity.ISlide.Types.IElement.Types;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.DO.Slide.Builds;

public class ChildBuildCollection : ImmutableObservableCollection<ChildBuild>
{
    private UndoStack? _undoStack;

    /// <summary>
    /// An entity whose Index is at or past Element.RevealRangeCount yields null and gets no model
    /// build; with 3 reveal ranges, index 3 is skipped.
    /// </summary>
    internal KeyedListBinding<ChildBuild, IChildBuild> CreateBinding(IEntityFactory entityFactory, IUiScheduler uiScheduler)
        => new(build => build.ID,
            entity => entity.Uuid.Value,
            (build, entity) => ChildBuild.CreateBinder(build, entity, uiScheduler),
            _ => entityFactory.Create<IChildBuild>(),
            entity => (int)entity.Index.Value >= Element.RevealRangeCount ? null : new ChildBuild(Element, (int)entity.Index.Value) {UndoStack = UndoStack},
            (build, index) => OnInsert(index, build),
            Collection.Move,
            OnRemove);

    public ClosedBezierPath Element { get; }

    /// <summary>
    /// Setting UndoStack pushes it to every current build; builds made later receive it at
    /// construction.
    /// </summary>
    public UndoStack? UndoStack {get => _undoStack; set => SetValue(nameof(UndoStack), ref _undoStack, value,
        (_, n) =>
            {
                Collection.ForEach(b => b.UndoStack = n);
            });
    }

    public event Action? DataModified;

    public ChildBuildCollection(ClosedBezierPath element) : base(new ConcurrentObservableCollection<ChildBuild>())
    {
        Element = element;
    }

    /// <summary>
    /// Any add, remove or move raises DataModified.
    /// </summary>
    protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
    {
        OnDataModified();
    }

    /// <summary>
    /// Appends the new build at the end, whatever its child index.
    /// </summary>
    public ChildBuild Add(int indexOfChild)
    {
        var me = new ChildBuild(Element, indexOfChild) {UndoStack = UndoStack};
        OnInsert(Collection.Count, me);
        return me;
    }

    public void Remove(IEnumerable<ChildBuild> childBuilds) => childBuilds.ForEach(OnRemove);

    public void Clear() => Remove(Collection);

    /// <summary>
    /// Each copied build gets a new ID but keeps the source's index, start and delay.
    /// </summary>
    internal void Copy(ChildBuildCollection other)
        => other.ForEach(b => OnInsert(Collection.Count, new ChildBuild(Element, b)));

    private void OnInsert(int index, ChildBuild childBuild)
    {
        childBuild.DataModified += OnDataModified;
        Collection.Insert(index, childBuild);
    }

    private void OnRemove(ChildBuild childBuild)
    {
        childBuild.DataModified -= OnDataModified;
        _ = Collection.Remove(childBuild);
    }

    private void OnDataModified() => DataModified?.Invoke();
}
