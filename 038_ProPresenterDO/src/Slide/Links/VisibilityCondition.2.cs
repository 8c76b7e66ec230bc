/*
 * Wraps one linked visibility object, relaying its change events through DataModified and handing
 * it this condition's undo stack. Render equality, hashing, cloning and protobuf serialization all
 * delegate to that object, and a null object counts as an empty condition. Deserialize rebuilds
 * the object through a factory that is given the other slide elements.
 */
using System;
using System.Collections.Generic;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.DO;
using Pro.SerializationInterop;
using RVProtoData = Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links.VisibilityObjects;

namespace ProPresenter.DO.Slide.Links;

public class VisibilityCondition : NotifyPropertyChangedBase, IRenderEquatable<VisibilityCondition>, IRenderHashable, ICloneable<VisibilityCondition>
{
    #region Events

    public event Action DataModified;

    #endregion

    #region Properties

    private ILinkedVisibilityObject _linkedObject;

    public ILinkedVisibilityObject LinkedObject
    {
        get => _linkedObject;
        // The callback gets the old and new objects: it unhooks the old one, hooks the new one,
        // gives it the current undo stack and raises DataModified.
        set => SetValue(nameof(LinkedObject), ref _linkedObject, value, (o, n) =>
        {
            if (o != null)
            {
                o.DataModified -= OnDataModified;
            }

            if (n != null)
            {
                n.DataModified += OnDataModified;
                n.UndoStack = UndoStack;
            }

            OnDataModified();
        });
    }

    private UndoStack _undoStack;

    public UndoStack UndoStack
    {
        get => _undoStack;
        set
        {
            _undoStack = value;
            if (LinkedObject != null)
            {
                LinkedObject.UndoStack = value;
            }
        }
    }

    #endregion

    #region Methods
    
    public bool RenderEquals(VisibilityCondition other)
    {
        // With no linked object this is true only when the other side also has none, or other is
        // null, since both references are then null.
        return LinkedObject?.RenderEquals(other?.LinkedObject) ?? ReferenceEquals(LinkedObject, other?.LinkedObject);
    }

    public int GetRenderHashCode()
    {
        // A missing object hashes to 0, matching RenderEquals treating two null objects as equal.
        return LinkedObject != null
                   ? RenderHashCodeHelper.GenerateHashCode(LinkedObject)
                   : 0;
    }

    public VisibilityCondition Clone()
    {
        // Only the linked object is copied; the clone gets no undo stack and no DataModified
        // subscribers.
        return new VisibilityCondition
                   {
                       LinkedObject = LinkedObject?.Clone()
                   };
    }

    public RVProtoData.Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition Serialize()
    {
        RVProtoData.Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition protoVisibilityLinkCondition = new();
        // With no linked object an empty Condition message is returned.
        LinkedObject?.Serialize(protoVisibilityLinkCondition);
        return protoVisibilityLinkCondition;
    }

    public static VisibilityCondition Deserialize(RVProtoData.Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition protoVisibilityLinkCondition, IEnumerable<SlideElementBase> otherElements)
    {
        return new VisibilityCondition
                   {
                       LinkedObject = VisibilityConditionFactory.GenerateLinkedVisibilityObject(protoVisibilityLinkCondition, otherElements)
                   };
    }
    
    #endregion

    #region Event Handling Methods

    private void OnDataModified()
    {
        DataModified?.Invoke();
    }
    
    #endregion
}
