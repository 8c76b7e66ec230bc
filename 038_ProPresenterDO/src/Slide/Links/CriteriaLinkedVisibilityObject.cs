/*
 * Base for visibility conditions that depend only on an enum criterion. TSelf names the concrete
 * subclass, so equality, cloning and creation work on that exact type. The undo action used when
 * Criteria changes comes in through the primary constructor, and each subclass supplies its link
 * type and serialization. Objects made by WithCriteria or Clone have no undo stack until one is
 * assigned.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Localization;

namespace ProPresenter.DO.Slide.Links;

/// <summary>
/// A visibility condition with no target of its own, only a criterion (the countdowns, the capture session).
/// </summary>
public abstract class CriteriaLinkedVisibilityObject<TSelf, TCriteria>(UndoActionTypes changeAction) : LinkedNotifyPropertyChangedBase, ILinkedVisibilityObject
    where TSelf : CriteriaLinkedVisibilityObject<TSelf, TCriteria>, new()
    where TCriteria : struct, Enum
{
    private TCriteria _criteria;
    private UndoStack? _undoStack;

    public event Action? DataModified;

    public abstract VisibilityLinkType Type { get; }

    public string Content => string.Empty;

    public string DisplayText => LocalizedStrings.Get(Type);

    public UndoStack UndoStack
    {
        get => _undoStack!;
        set => _undoStack = value;
    }

    public TCriteria Criteria
    {
        get => _criteria;
        // The change callback records the old and new criteria under the constructor's action only
        // when an undo stack is set, then raises DataModified.
        set => SetValue(nameof(Criteria), ref _criteria, value, (o, n) =>
        {
            _undoStack?.Commit(changeAction.ToAction(), this, nameof(Criteria), o, n);
            DataModified?.Invoke();
        });
    }

    public bool RenderEquals([NotNullWhen(true)] ILinkedVisibilityObject? other)
        => other is TSelf o && EqualityComparer<TCriteria>.Default.Equals(o.Criteria, Criteria);

    public int GetRenderHashCode() => RenderHashCodeHelper.GenerateHashCode(Type, Criteria);

    /// <summary>
    /// The clone carries the criterion only; its undo stack and DataModified handlers start empty.
    /// </summary>
    public ILinkedVisibilityObject Clone() => WithCriteria(_criteria);

    public abstract void Serialize(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition protoVisibilityLinkCondition);

    // Read back without an undo entry, as loading is no change.
    protected static TSelf WithCriteria(TCriteria criteria)
    {
        // The local is typed as the base class because a private field cannot be reached through
        // an expression of type TSelf; the new() constraint allows the construction.
        CriteriaLinkedVisibilityObject<TSelf, TCriteria> item = new TSelf();
        item._criteria = criteria;
        return (TSelf)item;
    }
}
