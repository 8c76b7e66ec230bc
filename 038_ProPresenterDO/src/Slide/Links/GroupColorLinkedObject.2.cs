/*
 * Links an element's fill to the color of a group label, choosing the current slide's group, the
 * next slide's group or the next arrangement group according to GroupSource. Local edits to
 * GroupSource go through SetValue and record an undo action. CreateBinder keeps the property in
 * step with an entity: changes coming from the entity are written straight to the backing field
 * with no undo entry. GetFill reads the label color from the link data at render time, and
 * Serialize and Deserialize map the source to and from the proto message.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Linq;
using System.Text.Json.Serialization;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using static Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types;
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types;
using ProPresenter.DO.Slide.Custom.Elements;
using IGroupColorEntity = Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IGroupColor;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Slide.Links;

public class GroupColorLinkedObject : LinkedFillObjectBase
{
	public override LinkedFillType LinkedFillType => LinkedFillType.GroupColor;
	
	private GroupSourceType _groupSource;
	public GroupSourceType GroupSource
	{
		get => _groupSource;
		set
		{
			// Reversible because alt syntax should revert instead of transitioning into different kinds of links
			SetValue(nameof(GroupSource), ref _groupSource, value, (o, n) => OnGroupSourceChanged(o, n, true));
		}
	}
	
	public override string DisplayText => $"{LocalizedStrings.Get(LinkedFillType)} - {LocalizedStrings.Get(GroupSource)}";

	public GroupColorLinkedObject()
	{
	}

	public GroupColorLinkedObject(GroupSourceType groupSource)
	{
		_groupSource = groupSource;
	}
	
	public static ObjectBinder<GroupColorLinkedObject, IGroupColorEntity> CreateBinder(GroupColorLinkedObject left, IGroupColorEntity right)
	{
		var binder = new ObjectBinder<GroupColorLinkedObject, IGroupColorEntity>(left, right);
		// Left to right converts the source and sets it on the entity. Right to left calls
		// SetValue with isReversible false, so a change arriving from the entity never lands on
		// the undo stack.
		binder.Bind(l => l.WhenPropertyChanges(nameof(GroupSource)), r => r.GroupSource.WhenValueChanges,
			(l, r) => r.GroupSource.Set(l.GroupSource.ToEntityGroupSource()),
			(r, l) => l.SetValue(nameof(GroupSource), ref l._groupSource, r.GroupSource.Value.ToGroupSourceType(), (o, n) => l.OnGroupSourceChanged(o, n, false)));
		return binder;
	}

	/// <summary>
	/// Commits the old and new source only for local edits. Binder-driven updates pass false and
	/// skip the commit, and a null UndoStack also skips it.
	/// </summary>
	private void OnGroupSourceChanged(GroupSourceType o, GroupSourceType n, bool isReversible)
	{
		if (isReversible)
		{
			UndoStack?.Commit(UndoActionTypes.LinkGroupColor.ToAction(), this, nameof(GroupSource), o, n);
		}
	}
	
	/// <summary>
	/// Two links render the same when both are group-color links with an equal source, which is why
	/// the hash uses GroupSource alone.
	/// </summary>
	public override bool RenderEquals([NotNullWhen(true)] ILinkedFillObject? other) =>
		other is GroupColorLinkedObject groupColorObj && GroupSource == groupColorObj.GroupSource;

	public override int GetRenderHashCode() => GroupSource.GetHashCode();
	
	/// <summary>
	/// A missing step in the chain (link data, group information, group or label) gives a
	/// transparent solid fill rather than null. For example, NextGroup with no next arrangement
	/// group yields Transparent. A source outside the three cases throws NotSupportedException.
	/// </summary>
	public override IFill? GetFill(ILinkData? linkData)
	{
		var color = GroupSource switch {
			GroupSourceType.CurrentSlide => linkData?.GroupInformation?.CurrentSlideGroup?.Label?.Color,
			GroupSourceType.NextSlide => linkData?.GroupInformation?.NextSlideGroup?.Label?.Color,
			GroupSourceType.NextGroup => linkData?.GroupInformation?.NextArrangementGroup?.Label?.Color,
			_ => throw new NotSupportedException()
		};
		return new Custom.Elements.Fills.SolidColorFill { Color = color ?? System.Windows.Media.Colors.Transparent };
	}

	/// <summary>
	/// The clone is built from the source value alone.
	/// </summary>
	public override ILinkedFillObject Clone() => new GroupColorLinkedObject(_groupSource);

	public override void Serialize(RVProtoData.Slide.Types.Element.Types.DataLink dataLink) =>
		dataLink.GroupColor = new RVProtoData.Slide.Types.Element.Types.DataLink.Types.GroupColor {
			GroupSource = GroupSource.ToProtoGroupSource()
		};
	
	public static GroupColorLinkedObject Deserialize(GroupColor protoGroupName) =>
		new (protoGroupName.GroupSource.ToGroupSourceType());
}
