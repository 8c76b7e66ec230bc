using System;
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Localization;
using Rve = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types;

namespace ProPresenter.DO.Slide.Links;

/// <summary>
/// A visibility condition on the capture session: whether one is active. It has no target of its own, only the criteria.
/// </summary>
public class CaptureSessionLinkedVisibilityObject : LinkedNotifyPropertyChangedBase, ILinkedVisibilityObject
{
    private CaptureSessionVisibilityCriteria _criteria;
    private UndoStack? _undoStack;

    public event Action? DataModified;

    public VisibilityLinkType Type => VisibilityLinkType.CaptureSession;

    public string Content => string.Empty;

    public string DisplayText => LocalizedStrings.Get(Type);

    public UndoStack UndoStack
    {
        get => _undoStack!;
        set => _undoStack = value;
    }

    public CaptureSessionVisibilityCriteria Criteria
    {
        get => _criteria;
        set => SetValue(nameof(Criteria), ref _criteria, value, (o, n) =>
        {
            _undoStack?.Commit(UndoActionTypes.VisibilityLinkChangeCaptureSessionCriterion.ToAction(), this, nameof(Criteria), o, n);
            DataModified?.Invoke();
        });
    }

    public bool RenderEquals([NotNullWhen(true)] ILinkedVisibilityObject? other)
        => other is CaptureSessionLinkedVisibilityObject o && o.Criteria == Criteria;

    public int GetRenderHashCode() => RenderHashCodeHelper.GenerateHashCode(Type, Criteria);

    public ILinkedVisibilityObject Clone() => new CaptureSessionLinkedVisibilityObject { _criteria = _criteria };

    // The stored criterion lists the members in the same order as CaptureSessionVisibilityCriteria.
    public void Serialize(Rve.VisibilityLink.Types.Condition protoVisibilityLinkCondition)
    {
        protoVisibilityLinkCondition.CaptureSessionVisibility = new Rve.VisibilityLink.Types.Condition.Types.CaptureSessionVisibility
        {
            VisibilityCriterion = (Rve.VisibilityLink.Types.Condition.Types.CaptureSessionVisibility.Types.CaptureSessionVisibilityCriterion)Criteria,
        };
    }

    public static CaptureSessionLinkedVisibilityObject Deserialize(Rve.VisibilityLink.Types.Condition.Types.CaptureSessionVisibility proto)
        => new() { _criteria = (CaptureSessionVisibilityCriteria)proto.VisibilityCriterion };
}
