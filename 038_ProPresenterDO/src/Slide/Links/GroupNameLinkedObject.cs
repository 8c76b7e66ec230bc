/*
 * Supplies the label text of a slide group for a text element. GroupSource picks which group the
 * link reads from the link data's group information. Changing GroupSource records an undo entry,
 * when an undo stack is set, and signals a data change. Serialization stores only the source, and
 * a missing stored value falls back to the current slide's group.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Components.Reversibility;
using Pro.Common.Utility;
using Pro.Localization;
using DataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;

namespace ProPresenter.DO.Slide.Links;

/// <summary>
/// Text linked to the name of a slide group: the current slide's, the next slide's or the next
/// group's in the arrangement.
/// </summary>
public class GroupNameLinkedObject : LinkedTextObjectBase
{
    /// <summary>
    /// Defaults to the enum's zero value when the parameterless constructor is used.
    /// </summary>
    private GroupSourceType _groupSource;

    public GroupNameLinkedObject() { }
    public GroupNameLinkedObject(GroupSourceType groupSource) => _groupSource = groupSource;

    public override LinkedTextType LinkedTextType => LinkedTextType.GroupName;
    public override string DisplayText => $"{LocalizedStrings.Get(LinkedTextType)} - {LocalizedStrings.Get(GroupSource)}";
    public override FormattingType FormattingType => FormattingType.None;

    public GroupSourceType GroupSource
    {
        get => _groupSource;
        set => SetValue(nameof(GroupSource), ref _groupSource, value, (o, n) =>
        {
            UndoStack?.Commit(UndoActionTypes.GroupSource.ToAction(), this, nameof(GroupSource), o, n);
            OnDataModified();
        });
    }

    public override string GetText(ILinkData? linkData)
    {
        // Without link data, the link's localized title serves as placeholder text.
        if (linkData == null)
            return LocalizedStrings.Get(LinkedTextType);

        // Missing group information, a missing group or a missing label all end in an empty
        // string. A source value outside the three handled cases throws NotSupportedException.
        var group = GroupSource switch
        {
            GroupSourceType.CurrentSlide => linkData.GroupInformation?.CurrentSlideGroup,
            GroupSourceType.NextSlide => linkData.GroupInformation?.NextSlideGroup,
            GroupSourceType.NextGroup => linkData.GroupInformation?.NextArrangementGroup,
            _ => throw new NotSupportedException(),
        };
        return group?.Label?.Text ?? string.Empty;
    }

    /// <summary>
    /// Only the group source takes part in equality and hashing, so any two links with the same
    /// source render alike.
    /// </summary>
    public override bool RenderEquals([NotNullWhen(true)] ILinkedTextObject? other)
        => other is GroupNameLinkedObject o && o.GroupSource == GroupSource;

    public override int GetRenderHashCode() => RenderHashCodeHelper.GenerateHashCode(GroupSource);

    /// <summary>
    /// The clone copies the source but not the undo stack.
    /// </summary>
    public override ILinkedTextObject Clone() => new GroupNameLinkedObject(_groupSource);

    public override void Serialize(DataLink dataLink)
        => dataLink.GroupName = new DataLink.Types.GroupName { GroupSource = GroupSource.ToProtoGroupSource() };

    public static GroupNameLinkedObject Deserialize(DataLink.Types.GroupName? proto)
        => new(proto?.GroupSource.ToGroupSourceType() ?? GroupSourceType.CurrentSlide);
}
