/*
 * Wraps one linked visibility object as a condition and re-raises that object's DataModified
 * through its own event. It also keeps the object's undo stack in step with its own, and turns it
 * into and out of a proto Condition. Assigning LinkedObject moves the event subscription, hands
 * the new object the current UndoStack and signals a change. Render equality and hashing defer to
 * the linked object, and an empty condition hashes to 0.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Components;
using ProPresenter.DO.Slide.Custom.Elements;
using Condition = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition;

namespace ProPresenter.DO.Slide.Links;

/// <summary>
/// Models a single condition of a linked visibility link.
/// </summary>
public partial class VisibilityCondition : 
        NotifyPropertyChangedBase, IRenderEquatable<VisibilityCondition>, IRenderHashable, 
        ICloneable<VisibilityCondition>
{
    private ILinkedVisibilityObject? _linkedObject;
    
    private Pro.Common.Components.Reversibility.UndoStack? _undoStack;
    
    public ILinkedVisibilityObject? LinkedObject
    {
        get => _linkedObject;
        // Unsubscribing the old object before subscribing the new one stops a replaced object from
        // still firing this condition's DataModified.
        set => SetValue(nameof(LinkedObject), ref _linkedObject, value,
            (oldValue, newValue) =>
            {
                if (oldValue is not null)
                {
                    oldValue.DataModified -= OnDataModified;
                }
                if (newValue is not null)
                {
                    newValue.DataModified += OnDataModified;
                    // The new object adopts this condition's stack, so its edits land in the same
                    // undo history.
                    newValue.UndoStack = UndoStack;
                }
                // Replacing or clearing the object is itself a change, so listeners hear of it
                // even when the new value is null.
                OnDataModified();
            });
    }
    
    public Pro.Common.Components.Reversibility.UndoStack? UndoStack
    {
        get => _undoStack;
        set
        {
            // Objects assigned later receive this stack in the LinkedObject setter, so the two
            // properties may be set in either order.
            _undoStack = value;
            if (LinkedObject is not null)
            {
                LinkedObject.UndoStack = value;
            }
        }
    }
    
    /// <summary>
    /// With a linked object, its RenderEquals decides. Without one, the ?? falls to Equals(null,
    /// other?.LinkedObject), which is true only when other is null or empty too.
    /// </summary>
    public bool RenderEquals([NotNullWhen(true)] VisibilityCondition? other) => 
        LinkedObject?.RenderEquals(other?.LinkedObject) ?? 
        Equals(LinkedObject, other?.LinkedObject);

    public int GetRenderHashCode()
    {
        if (LinkedObject is not null)
        {
            return RenderHashCodeHelper.GenerateHashCode(LinkedObject);
        }
        // Matches RenderEquals, where all empty conditions are equal.
        return 0;
    }

    /// <summary>
    /// Only the linked object is cloned. The new condition has no undo stack or subscribers, so the
    /// cloned object is handed a null stack.
    /// </summary>
    public VisibilityCondition Clone() => new()
    {
        LinkedObject = LinkedObject?.Clone()
    };

    public Condition Serialize()
    {
        var result = new Condition();
        // With no linked object the Condition stays empty.
        LinkedObject?.Serialize(result);

        return result;
    }

    /// <summary>
    /// Setting LinkedObject in the initializer runs its setter, so the built object is subscribed
    /// and wired to the stack.
    /// </summary>
    public static VisibilityCondition Deserialize(Condition protoVisibilityLinkCondition, 
                                                  IEnumerable<SlideElementBase> otherElements) => new()
    {
        LinkedObject = VisibilityConditionFactory.GenerateLinkedVisibilityObject(protoVisibilityLinkCondition, 
                                                                                 otherElements)
    };

    public event Action? DataModified;

    private void OnDataModified()
    {
        DataModified?.Invoke();
    }
}
