/*
 * Holds a visibility link's conditions and keeps each one wired to the collection. An inserted
 * condition gets the current undo stack and forwards its DataModified; a removed one is unhooked.
 * Every change goes through the private Insert and Remove, but only AddCondition and
 * RemoveCondition record undo entries. Each single insertion or removal raises DataModified once.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;

namespace ProPresenter.DO.Slide.Links;

/// <summary>
/// The conditions of a visibility link. Adding and removing are undoable on the link's undo stack;
/// every condition shares that stack, and a change inside a condition raises DataModified.
/// </summary>
public class VisibilityConditionCollection : ImmutableObservableCollection<VisibilityCondition>
{
    private UndoStack? _undoStack;

    public event Action? DataModified;

    /// <summary>
    /// Setting the stack also pushes it to every condition already held, because otherwise a
    /// condition gets the stack only when it is inserted.
    /// </summary>
    public UndoStack? UndoStack
    {
        get => _undoStack;
        set
        {
            _undoStack = value;
            foreach (var condition in this)
            {
                condition.UndoStack = value;
            }
        }
    }

    public VisibilityConditionCollection() { }

    public VisibilityConditionCollection(IEnumerable<VisibilityCondition> conditions) : base(conditions)
    {
        // Conditions passed in here are subscribed, but they get no undo stack until UndoStack is
        // set.
        foreach (var condition in this)
        {
            condition.DataModified += OnDataModified;
        }
    }

    /// <summary>
    /// Adds a condition with no linked object yet.
    /// </summary>
    public VisibilityCondition AddCondition()
    {
        var condition = new VisibilityCondition();
        // Undo removes the condition; redo appends it at whatever Count is at that time. The
        // insertion itself is done by the next line.
        UndoStack?.Commit(UndoActionTypes.VisibilityLinkAddCondition.ToAction(), () => Remove(condition), () => Insert(Count, condition));
        Insert(Count, condition);
        return condition;
    }

    /// <summary>
    /// Not recorded on the undo stack. The input is copied first, so it is enumerated only once.
    /// </summary>
    public void AddConditions(IEnumerable<VisibilityCondition> conditions)
    {
        foreach (var condition in conditions.ToArray())
        {
            Insert(Count, condition);
        }
    }

    public void RemoveCondition(VisibilityCondition condition)
    {
        var index = IndexOf(condition);
        // A condition that is not in the collection is ignored, and nothing is committed.
        if (index < 0) { return; }

        // The index is captured so that undo puts the condition back at its former position.
        UndoStack?.Commit(UndoActionTypes.VisibilityLinkRemoveCondition.ToAction(), () => Insert(index, condition), () => Remove(condition));
        Remove(condition);
    }

    public void Clear()
    {
        // Iterates a copy because Remove changes the collection. This is not undoable and raises
        // DataModified once per condition.
        foreach (var condition in this.ToArray())
        {
            Remove(condition);
        }
    }

    private void Insert(int index, VisibilityCondition condition)
    {
        // The condition is wired up before it is inserted, so it is ready when observers of the
        // collection see it.
        condition.UndoStack = UndoStack;
        condition.DataModified += OnDataModified;
        Collection.Insert(index, condition);
        OnDataModified();
    }

    private void Remove(VisibilityCondition condition)
    {
        // Unhooking the condition stops its later edits from raising this collection's
        // DataModified.
        condition.DataModified -= OnDataModified;
        Collection.Remove(condition);
        OnDataModified();
    }

    private void OnDataModified() => DataModified?.Invoke();
}
