/*
 * Links a slide element's visibility to the state of a video input, chosen by zero-based index.
 * The setters for both the index and the criteria commit undo entries and raise DataModified.
 * Clone and Deserialize set the fields directly, so they commit nothing and raise no events.
 * Serialize and Deserialize convert the criteria to and from the proto enum through extension
 * mappings.
 */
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
/// A visibility condition on a video input, chosen by its index: whether it is active.
/// </summary>
public class VideoInputLinkedVisibilityObject : LinkedNotifyPropertyChangedBase, ILinkedVisibilityObject
{
    private int _videoInputIndex;
    private VideoInputVisibilityCriteria _criteria;
    private UndoStack? _undoStack;

    public event Action? DataModified;

    public VisibilityLinkType Type => VisibilityLinkType.VideoInput;

    /// <summary>
    /// Shown one-based, so index 0 reads "1".
    /// </summary>
    public string Content => (VideoInputIndex + 1).ToString();

    public string DisplayText => $"{LocalizedStrings.Get(Type)} - {Content}";

    public UndoStack UndoStack
    {
        get => _undoStack!;
        set => _undoStack = value;
    }

    public int VideoInputIndex
    {
        get => _videoInputIndex;
        // The old and new values are committed so the change can be reverted from the undo stack.
        set => SetValue(nameof(VideoInputIndex), ref _videoInputIndex, value, (o, n) =>
        {
            _undoStack?.Commit(UndoActionTypes.VisibilityLinkChangeTimerCondition.ToAction(), this, nameof(VideoInputIndex), o, n);
            DataModified?.Invoke();
        });
    }

    public VideoInputVisibilityCriteria Criteria
    {
        get => _criteria;
        set => SetValue(nameof(Criteria), ref _criteria, value, (o, n) =>
        {
            _undoStack?.Commit(UndoActionTypes.VisibilityLinkChangeTimerCondition.ToAction(), this, nameof(Criteria), o, n);
            DataModified?.Invoke();
        });
    }

    public bool RenderEquals([NotNullWhen(true)] ILinkedVisibilityObject? other)
        => other is VideoInputLinkedVisibilityObject o && o.VideoInputIndex == VideoInputIndex && o.Criteria == Criteria;

    public int GetRenderHashCode() => RenderHashCodeHelper.GenerateHashCode(VideoInputIndex, Criteria);

    /// <summary>
    /// The copy gets neither the undo stack nor any DataModified subscribers.
    /// </summary>
    public ILinkedVisibilityObject Clone() => new VideoInputLinkedVisibilityObject { _videoInputIndex = _videoInputIndex, _criteria = _criteria };

    public void Serialize(Rve.VisibilityLink.Types.Condition protoVisibilityLinkCondition)
    {
        protoVisibilityLinkCondition.VideoInputVisibility = new Rve.VisibilityLink.Types.Condition.Types.VideoInputVisibility
        {
            VideoInputIndex = VideoInputIndex,
            VisibilityCriterion = Criteria.ToProtoVideoInputVisibilityCriteria(),
        };
    }

    public static VideoInputLinkedVisibilityObject Deserialize(Rve.VisibilityLink.Types.Condition.Types.VideoInputVisibility proto)
        => new()
        {
            _videoInputIndex = proto.VideoInputIndex,
            _criteria = proto.VisibilityCriterion.ToVideoInputVisibilityCriteria(),
        };
}
