/*
 * Defines linked text objects that resolve slide text from presentation data. One yields the
 * presentation or announcement name according to its Source. The other yields the presentation
 * notes. Each supports render equality and hashing, cloning, and writing itself into a proto
 * DataLink. The name object can also be rebuilt from proto and bound two-way to an entity
 * presentation. Source changes made through the property are committed to the undo stack, while
 * values arriving from the bound entity are applied without an undo entry.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.Slide.Types;
using EntityPresentation = Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPresentation;

namespace ProPresenter.DO.Slide.Links;

[MapEnum(typeof(PlaylistItemSource), typeof(Element.Types.DataLink.Types.PlaylistItem.Types.PlaylistItemSourceType), SourceToDestinationMethodName = nameof(ToProtoPlaylistItemSource), DestinationToSourceMethodName = nameof(ToPlaylistItemSource), DestinationDefaultValue = nameof(PlaylistItemSource.Current), SourceDefaultValue = nameof(PlaylistItemSource.Current))]
[MapEnum(typeof(PlaylistItemSource), typeof(Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem.Types.PlaylistItemSourceType), SourceToDestinationMethodName = nameof(ToEntityPlaylistitemSource), DestinationToSourceMethodName = nameof(ToPlaylistItemSource), DestinationDefaultValue = nameof(PlaylistItemSource.Current), SourceDefaultValue = nameof(PlaylistItemSource.Current))]
public static partial class PlaylistItemSourceExtensions
{
	/// <summary>
	/// These partial conversions get their bodies from the MapEnum attributes above, with Current
	/// named as the default value in both directions.
	/// </summary>
	public static partial Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PlaylistItem.Types.PlaylistItemSourceType ToProtoPlaylistItemSource(this PlaylistItemSource source);
	public static partial PlaylistItemSource ToPlaylistItemSource(this Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PlaylistItem.Types.PlaylistItemSourceType source);
	public static partial Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem.Types.PlaylistItemSourceType ToEntityPlaylistitemSource(this PlaylistItemSource source);
	public static partial PlaylistItemSource ToPlaylistItemSource(this Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem.Types.PlaylistItemSourceType source);
}

public class PresentationNameLinkedObject : LinkedTextObjectBase
{
	public override LinkedTextType LinkedTextType => LinkedTextType.PresentationName;
	public override string DisplayText => $"{LocalizedStrings.Get(LinkedTextType)} - {LocalizedStrings.Get(Source)}";
	public override FormattingType FormattingType => FormattingType.None;

	private SourceType _source;
	/// <summary>
	/// Setting Source through the property passes isReversible true, so a user edit is recorded for
	/// undo.
	/// </summary>
	public SourceType Source { get => _source; set => SetValue(nameof(Source), ref _source, value, (o, n) => OnSourceChanged(o, n, true)); }

	public PresentationNameLinkedObject() {}
	public PresentationNameLinkedObject(SourceType source)
	{
		_source = source;
	}

	public static ObjectBinder<PresentationNameLinkedObject, EntityPresentation> CreateBinder(PresentationNameLinkedObject left, EntityPresentation right)
	{
		var binder = new ObjectBinder<PresentationNameLinkedObject, EntityPresentation>(left, right);
		// Local Source changes are pushed to the entity's PresentationSource, and entity changes
		// are pulled back into _source.
		binder.Bind<PropertyChangedEventArgs, EntityPresentation.Types.PresentationSource>(
			l => ObservableHelpers.WhenPropertyChanges(l, nameof(Source)),
			r => r.PresentationSource.WhenValueChanges,
			(l, r) => r.PresentationSource.Set(l.Source.ToEntityPresentationSource()),
			(r, l) => l.SetValue(nameof(Source), ref l._source, r.PresentationSource.Value.ToSourceType(), (o, n) => l.OnSourceChanged(o, n, false)),
			null,
			null,
			"");
		return binder;
	}

	private void OnSourceChanged(SourceType o, SourceType n, bool isReversible)
	{
		// Both paths mark the data as modified, but only reversible ones commit the old and new
		// values to the undo stack.
		if (isReversible) UndoStack?.Commit(UndoActionTypes.PresentationSource.ToAction(false), this, nameof(Source), o, n);
		OnDataModified();
	}

	public override string GetText(ILinkData? linkData)
	{
		// With no link data, a localized placeholder stands in for the name.
		if (linkData == null) return LocalizedStrings.Get("TEXT_LINK_CURRENT_PRESENTATION_PLACEHOLDER_title");
		// Missing presentation info gives an empty string, and any source other than the two
		// listed throws.
		return Source switch
		{
			SourceType.Presentation => linkData.PresentationInfo?.PresentationName ?? string.Empty,
			SourceType.Announcement => linkData.PresentationInfo?.AnnouncementName ?? string.Empty,
			_ => throw new NotSupportedException(),
		};
	}

	public override bool RenderEquals([NotNullWhen(true)] ILinkedTextObject? other)
	{
		// Two name links render alike only when they read from the same source.
		return other is PresentationNameLinkedObject p && p.Source == Source;
	}

	public override int GetRenderHashCode()
	{
		// The hash depends only on Source, matching RenderEquals.
		return RenderHashCodeHelper.GenerateHashCode(Source);
	}

	public override ILinkedTextObject Clone()
	{
		return new PresentationNameLinkedObject(_source);
	}

	public override void Serialize(Element.Types.DataLink dataLink)
	{
		dataLink.Presentation = new()
		{
			PresentationSource = _source.ToProtoPresentationSource()
		};
	}

	public static PresentationNameLinkedObject Deserialize(Element.Types.DataLink.Types.Presentation protoPresentation)
	{
		// The proto source value is converted back to SourceType, the reverse of Serialize.
		return new PresentationNameLinkedObject(protoPresentation.PresentationSource.ToSourceType());
	}
}

public class PresentationNotesLinkedObject : LinkedTextObjectBase
{
	public override LinkedTextType LinkedTextType => LinkedTextType.PresentationNotes;
	public override string DisplayText => LocalizedStrings.Get("TEXT_LINK_PRESENTATION_NOTES_title");
	public override FormattingType FormattingType => FormattingType.None;

	public override bool RenderEquals([NotNullWhen(true)] ILinkedTextObject? other)
	{
		// Notes links carry no settings, so any two instances render the same.
		return other is PresentationNotesLinkedObject;
	}

	public override int GetRenderHashCode()
	{
		// A constant hash is consistent with RenderEquals treating all notes links as equal.
		return 0;
	}

	public override ILinkedTextObject Clone()
	{
		return new PresentationNotesLinkedObject();
	}

	public override void Serialize(Element.Types.DataLink dataLink)
	{
		// An empty PresentationNotes message is enough to mark the link's kind.
		dataLink.PresentationNotes = new();
	}

	/// <summary>
	/// Falls back to the display title when link data, presentation info or notes are null.
	/// </summary>
	public override string GetText(ILinkData? linkData) => linkData?.PresentationInfo?.Notes ?? DisplayText;
}
