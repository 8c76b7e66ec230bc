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
/// A visibility condition on the video countdown: time left, playing or looping. It has no target of its own, only the criteria.
/// </summary>
public class VideoCountdownLinkedVisibilityObject : LinkedNotifyPropertyChangedBase, ILinkedVisibilityObject
{
    private VideoCountdownVisibilityCriteria _criteria;
    private UndoStack? _undoStack;

    public event Action? DataModified;

    public VisibilityLinkType Type => VisibilityLinkType.VideoCountdown;

    public string Content => string.Empty;

    public string DisplayText => LocalizedStrings.Get(Type);

    public UndoStack UndoStack
    {
        get => _undoStack!;
        set => _undoStack = value;
    }

    public VideoCountdownVisibilityCriteria Criteria
    {
        get => _criteria;
        set => SetValue(nameof(Criteria), ref _criteria, value, (o, n) =>
        {
            _undoStack?.Commit(UndoActionTypes.VisibilityLinkChangeCondition.ToAction(), this, nameof(Criteria), o, n);
            DataModified?.Invoke();
        });
    }

    public bool RenderEquals([NotNullWhen(true)] ILinkedVisibilityObject? other)
        => other is VideoCountdownLinkedVisibilityObject o && o.Criteria == Criteria;

    public int GetRenderHashCode() => RenderHashCodeHelper.GenerateHashCode(Type, Criteria);

    public ILinkedVisibilityObject Clone() => new VideoCountdownLinkedVisibilityObject { _criteria = _criteria };

    // The stored criterion lists the members in the same order as VideoCountdownVisibilityCriteria.
    public void Serialize(Rve.VisibilityLink.Types.Condition protoVisibilityLinkCondition)
    {
        protoVisibilityLinkCondition.VideoCountdownVisibility = new Rve.VisibilityLink.Types.Condition.Types.VideoCountdownVisibility
        {
            VisibilityCriterion = (Rve.VisibilityLink.Types.Condition.Types.VideoCountdownVisibility.Types.VideoCountdownVisibilityCriterion)Criteria,
        };
    }

    public static VideoCountdownLinkedVisibilityObject Deserialize(Rve.VisibilityLink.Types.Condition.Types.VideoCountdownVisibility proto)
        => new() { _criteria = (VideoCountdownVisibilityCriteria)proto.VisibilityCriterion };
}
